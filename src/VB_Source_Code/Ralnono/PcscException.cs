/*
 * Exception for a failed PC/SC call. The message joins the operation name with a text chosen for
 * the error code, and errorCode keeps the raw value.
 */
using System;

namespace Ralnono
{
	public class PcscException : System.Exception
	{
		private int _errorCode;

		/// <summary>
		/// For example, operation "Connect" gives a message starting "Connect failed: ".
		/// </summary>
		public PcscException(string operation, int errorCode) : base(operation + " failed: " + PcscException.describe(errorCode))
		{
			this._errorCode = errorCode;
		}

		public int errorCode
		{
			get
			{
				return this._errorCode;
			}
		}

		private static string describe(int errorCode)
		{
			// PC/SC codes have the high bit set, so as an int they are negative. Casting to uint
			// lets them match the hex case labels. A code with no case falls to default and is
			// printed as eight uppercase hex digits.
			switch ((uint)errorCode)
			{
			case 0x80100009u:
				return "The specified reader name is not recognized.";
			case 0x8010000Bu:
				return "The smart card cannot be accessed because of other connections outstanding.";
			case 0x8010000Cu:
				return "The operation requires a smart card, but no smart card is currently in the device.";
			case 0x80100017u:
				return "The specified reader is not currently available for use.";
			case 0x8010001Du:
				return "The Smart card resource manager is not running.";
			case 0x8010002Eu:
				return "Cannot find a smart card reader.";
			case 0x80100066u:
				return "The smart card is not responding to a reset.";
			case 0x80100068u:
				return "The smart card has been reset, so any shared state information is invalid.";
			case 0x80100069u:
				return "The smart card has been removed, so that further communication is not possible.";
			default:
				return "PC/SC error 0x" + ((uint)errorCode).ToString("X8") + ".";
			}
		}
	}
}
