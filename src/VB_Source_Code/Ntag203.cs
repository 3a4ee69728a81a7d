/*
 * Builds PC/SC pseudo-APDUs with class byte FF to read and write tag blocks, and sends them over
 * the given reader. Both reads and writes go through sendCommand, which throws CardException
 * unless the reply ends in 90 00.
 */
using System;

namespace Mifare_NDEF_Sample_Code
{
	// An NTAG203 tag, through the reader's Read Binary and Update Binary commands
	public class Ntag203
	{
		private Ralnono.Readers.Pcsc.PcscReader _pcscConnection;

		public Ntag203(Ralnono.Readers.Pcsc.PcscReader pcscConnection)
		{
			this._pcscConnection = pcscConnection;
		}

		public byte[] readBinary(byte blockNumber, byte length)
		{
			byte[] response = this.sendCommand(new byte[] { 0xFF, 0xB0, 0x00, blockNumber, length }, "Read Binary");
			// Strips the status word. For example, readBinary(4, 16) sends FF B0 00 04 10, and a
			// reply of 16 data bytes plus 90 00 returns those 16 bytes.
			Array.Resize<byte>(ref response, response.Length - 2);
			return response;
		}

		public void updateBinary(byte blockNumber, byte[] data, byte length)
		{
			// The length byte is sent as given, followed by every byte of data.
			byte[] command = Helper.appendArrays(new byte[] { 0xFF, 0xD6, 0x00, blockNumber, length }, data);
			this.sendCommand(command, "Update Binary");
		}

		private byte[] sendCommand(byte[] command, string operation)
		{
			byte[] response = this._pcscConnection.sendCommand(command);
			// Reads the last two reply bytes, so a reply shorter than two bytes throws
			// IndexOutOfRangeException.
			byte[] statusWord = new byte[] { response[response.Length - 2], response[response.Length - 1] };
			if (statusWord[0] != 0x90 || statusWord[1] != 0x00)
			{
				throw new CardException(operation + " failed.", statusWord);
			}
			return response;
		}
	}
}
