using System;
using System.Windows.Forms;

namespace Mifare_NDEF_Sample_Code
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(new FormMain());
		}
	}
}
