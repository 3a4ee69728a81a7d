/*
 * Wraps the PC/SC calls a reader needs. getReaderList opens the context and lists the readers, and
 * connect opens a card handle on one of them. getStatusChange and sendCommand then work through
 * the context, handle and negotiated protocol kept in the fields. getReaderList must run before
 * connect, because connect uses the context it sets. Every native result passes through check,
 * which turns a nonzero code into a PcscException.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnono.Readers.Pcsc
{
	// A PC/SC reader over winscard.dll (on Linux pcsc-lite's libpcsclite.so.1, through App.config's dllmap,
	// where DWORD and LONG are as wide as a pointer): every APDU sent through it raises OnSendCommand and OnReceivedCommand.
	public class PcscReader
	{
		[StructLayout(LayoutKind.Sequential)]
		private struct SCARD_IO_REQUEST
		{
			public System.IntPtr dwProtocol;
			public System.IntPtr cbPciLength;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct SCARD_READERSTATE
		{
			public string szReader;
			public System.IntPtr pvUserData;
			public System.IntPtr dwCurrentState;
			public System.IntPtr dwEventState;
			public System.IntPtr cbAtr;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
			public byte[] rgbAtr;
		}

		[DllImport("winscard.dll")]
		private static extern System.IntPtr SCardEstablishContext(System.IntPtr dwScope, System.IntPtr pvReserved1, System.IntPtr pvReserved2, out System.IntPtr phContext);

		[DllImport("winscard.dll")]
		private static extern System.IntPtr SCardReleaseContext(System.IntPtr hContext);

		[DllImport("winscard.dll")]
		private static extern System.IntPtr SCardListReaders(System.IntPtr hContext, byte[] mszGroups, byte[] mszReaders, ref System.IntPtr pcchReaders);

		[DllImport("winscard.dll")]
		private static extern System.IntPtr SCardConnect(System.IntPtr hContext, string szReader, System.IntPtr dwShareMode, System.IntPtr dwPreferredProtocols, out System.IntPtr phCard, out System.IntPtr pdwActiveProtocol);

		[DllImport("winscard.dll")]
		private static extern System.IntPtr SCardDisconnect(System.IntPtr hCard, System.IntPtr dwDisposition);

		[DllImport("winscard.dll")]
		private static extern System.IntPtr SCardGetStatusChange(System.IntPtr hContext, System.IntPtr dwTimeout, ref SCARD_READERSTATE rgReaderStates, System.IntPtr cReaders);

		[DllImport("winscard.dll")]
		private static extern System.IntPtr SCardTransmit(System.IntPtr hCard, ref SCARD_IO_REQUEST pioSendPci, byte[] pbSendBuffer, System.IntPtr cbSendLength, System.IntPtr pioRecvPci, byte[] pbRecvBuffer, ref System.IntPtr pcbRecvLength);

		private const int SCARD_SCOPE_SYSTEM = 2;

		private const int SCARD_SHARE_SHARED = 2;

		/// <summary>
		/// Bit mask 1 | 2 lets the card use either T=0 or T=1, and the protocol chosen comes back
		/// in _activeProtocol.
		/// </summary>
		private const int SCARD_PROTOCOL_T0_OR_T1 = 3;

		private const int SCARD_LEAVE_CARD = 0;

		private System.IntPtr _context;

		private System.IntPtr _card;

		private System.IntPtr _activeProtocol;

		private string _readerName;

		public event TransmitApduDelegate OnSendCommand;

		public event TransmitApduDelegate OnReceivedCommand;

		/// <summary>
		/// Returns the reader itself, so it can be passed wherever a connection is expected, as the
		/// tests do with Ntag203.
		/// </summary>
		public PcscReader pcscConnection
		{
			get
			{
				return this;
			}
		}

		public string[] getReaderList()
		{
			if (this._context != System.IntPtr.Zero)
			{
				PcscReader.SCardReleaseContext(this._context);
			}
			PcscReader.check("SCardEstablishContext", PcscReader.SCardEstablishContext(new System.IntPtr(SCARD_SCOPE_SYSTEM), System.IntPtr.Zero, System.IntPtr.Zero, out this._context));
			System.IntPtr length = System.IntPtr.Zero;
			// The first call, with no buffer, only reports the size the multi-string needs; the
			// second call fills a buffer of that size.
			PcscReader.check("SCardListReaders", PcscReader.SCardListReaders(this._context, null, null, ref length));
			byte[] readers = new byte[length.ToInt32()];
			PcscReader.check("SCardListReaders", PcscReader.SCardListReaders(this._context, null, readers, ref length));
			// Reader names are separated by NUL characters and end with an extra NUL.
			// RemoveEmptyEntries drops the empty pieces, so one reader plus its terminators gives
			// a single name.
			return System.Text.Encoding.UTF8.GetString(readers).Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
		}

		public void connect(string readerName)
		{
			// Any handle from an earlier connect is closed, leaving the card as it is, before a
			// new one is opened.
			if (this._card != System.IntPtr.Zero)
			{
				PcscReader.SCardDisconnect(this._card, new System.IntPtr(SCARD_LEAVE_CARD));
				this._card = System.IntPtr.Zero;
			}
			PcscReader.check("SCardConnect", PcscReader.SCardConnect(this._context, readerName, new System.IntPtr(SCARD_SHARE_SHARED), new System.IntPtr(SCARD_PROTOCOL_T0_OR_T1), out this._card, out this._activeProtocol));
			this._readerName = readerName;
		}

		public void getStatusChange(ref byte[] atr)
		{
			SCARD_READERSTATE readerState = new SCARD_READERSTATE();
			readerState.szReader = this._readerName;
			// The by-value array must already hold 33 bytes to marshal. A zero timeout asks for
			// the current state without waiting, with dwCurrentState left at zero.
			readerState.rgbAtr = new byte[33];
			PcscReader.check("SCardGetStatusChange", PcscReader.SCardGetStatusChange(this._context, System.IntPtr.Zero, ref readerState, new System.IntPtr(1)));
			// cbAtr says how many of the 33 bytes are the ATR, so only those bytes are copied out.
			atr = new byte[readerState.cbAtr.ToInt32()];
			Array.Copy(readerState.rgbAtr, atr, atr.Length);
		}

		public byte[] sendCommand(byte[] command)
		{
			this.OnSendCommand?.Invoke(this, new TransmitApduEventArg(command));
			SCARD_IO_REQUEST ioRequest = new SCARD_IO_REQUEST();
			ioRequest.dwProtocol = this._activeProtocol;
			ioRequest.cbPciLength = new System.IntPtr(Marshal.SizeOf(typeof(SCARD_IO_REQUEST)));
			// Room for 256 data bytes plus the two status bytes. responseLength goes in as this
			// capacity and comes back as the count received, and the array is then cut to that
			// count.
			byte[] response = new byte[258];
			System.IntPtr responseLength = new System.IntPtr(response.Length);
			PcscReader.check("SCardTransmit", PcscReader.SCardTransmit(this._card, ref ioRequest, command, new System.IntPtr(command.Length), System.IntPtr.Zero, response, ref responseLength));
			Array.Resize<byte>(ref response, responseLength.ToInt32());
			// If the transmit fails, check throws first, so OnReceivedCommand is raised only for
			// responses actually received.
			this.OnReceivedCommand?.Invoke(this, new TransmitApduEventArg(response));
			return response;
		}

		private static void check(string operation, System.IntPtr returnCode)
		{
			// Only the low 32 bits of the pointer-wide code count. A code with bit 31 set becomes
			// a negative int, which is why the tests' error pattern allows a minus sign.
			int errorCode = unchecked((int)returnCode.ToInt64());
			if (errorCode != 0)
			{
				throw new PcscException(operation, errorCode);
			}
		}
	}
}
