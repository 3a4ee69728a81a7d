using System;

namespace Ralnono.Readers.Pcsc
{
	public class CardSelector
	{
		public PcscReader pcscReader;

		private static readonly byte[] PCSC_RID = new byte[] { 0xA0, 0x00, 0x00, 0x03, 0x06 };

		// The PC/SC Part 3 ATR of a contactless storage card: 3B 8F 80 01 80 4F 0C, the RID, the standard, the card name (2 bytes), ...
		public string readCardType(byte[] atr, byte length)
		{
			if (length < 15 || atr[4] != 0x80 || atr[5] != 0x4F)
			{
				return "Unknown card";
			}
			for (int i = 0; i < CardSelector.PCSC_RID.Length; i++)
			{
				if (atr[7 + i] != CardSelector.PCSC_RID[i])
				{
					return "Unknown card";
				}
			}
			if (atr[13] != 0x00 || atr[14] != 0x03)
			{
				return "Unknown card";
			}
			// The Ultralight family: an NTAG203 has 42 pages of 4 bytes, 0 to 41
			if (this.pageExists(41) && !this.pageExists(42))
			{
				return "NTAG203";
			}
			return "Mifare Ultralight";
		}

		private bool pageExists(byte page)
		{
			byte[] response = this.pcscReader.sendCommand(new byte[] { 0xFF, 0xB0, 0x00, page, 0x10 });
			return response.Length >= 2 && response[response.Length - 2] == 0x90 && response[response.Length - 1] == 0x00;
		}
	}
}
