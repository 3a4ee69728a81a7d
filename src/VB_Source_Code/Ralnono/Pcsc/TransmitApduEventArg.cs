/*
 * Event data carrying the APDU bytes passed to TransmitApduDelegate handlers.
 */
using System;

namespace Ralnono.Readers.Pcsc
{
	public class TransmitApduEventArg : System.EventArgs
	{
		public byte[] data;

		public TransmitApduEventArg(byte[] data)
		{
			this.data = data;
		}
	}
}
