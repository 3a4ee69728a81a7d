using System;
using System.Windows.Forms;

namespace Mifare_NDEF_Sample_Code
{
	public static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(Program.createForm());
		}

		// Mono leaves the tab pages that are not selected at the tab control's default size until the form is shown, and
		// measures their anchored Encode buttons against that size, which puts the buttons outside the page once it grows:
		// so the pages get their real size first, without a layout. On .NET this changes nothing.
		public static FormMain createForm()
		{
			FormMain form = new FormMain();
			TabControl tabs = (TabControl)form.Controls["TabControlMain"];
			foreach (TabPage page in tabs.TabPages)
			{
				page.SuspendLayout();
				page.Size = tabs.SelectedTab.Size;
				page.ResumeLayout(false);
			}
			return form;
		}
	}
}
