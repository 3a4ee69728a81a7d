/*
 * Carries the two-byte status word of a failed card command with its message.
 */
using System;

namespace Mifare_NDEF_Sample_Code
{
	public class CardException : System.Exception
	{
		public byte[] statusWord;

		public CardException(string message, byte[] statusWord) : base(message)
		{
			this.statusWord = statusWord;
		}
	}
}
