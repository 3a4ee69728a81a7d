/*
 * Converts between byte arrays and hex text and joins byte arrays. Ntag203 uses appendArrays to
 * build commands, and NdefRecord uses it to grow payloads.
 */
using System;
using System.Text;

namespace Mifare_NDEF_Sample_Code
{
	public static class Helper
	{
		public static string byteAsString(byte[] data, bool spaceInBetween)
		{
			return Helper.byteAsString(data, 0, data.Length, spaceInBetween);
		}

		public static string byteAsString(byte[] data, int startIndex, int length, bool spaceInBetween)
		{
			StringBuilder text = new StringBuilder();
			// Prints length bytes from startIndex in uppercase two-digit hex. For example, {0x0A,
			// 0xFF} with spaces gives "0A FF".
			for (int i = startIndex; i < startIndex + length; i++)
			{
				if (spaceInBetween && i > startIndex)
				{
					text.Append(' ');
				}
				text.Append(data[i].ToString("X2"));
			}
			return text.ToString();
		}

		public static byte[] appendArrays(byte[] first, byte[] second)
		{
			// Returns a new array, so neither input is changed.
			byte[] result = new byte[first.Length + second.Length];
			Array.Copy(first, result, first.Length);
			Array.Copy(second, 0, result, first.Length, second.Length);
			return result;
		}

		public static byte[] appendArrays(byte[] first, byte second)
		{
			return Helper.appendArrays(first, new byte[] { second });
		}

		// The bytes back from hex text as byteAsString writes it, with or without spaces
		public static byte[] getBytes(string hex)
		{
			hex = hex.Replace(" ", "");
			// Odd-length text drops its last digit. Non-hex pairs make Convert.ToByte throw.
			byte[] result = new byte[hex.Length / 2];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			}
			return result;
		}
	}
}
