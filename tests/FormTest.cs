/*
 * Gives each test a freshly created, shown FormMain, plus ways to find its controls by name and
 * read its log and encoded-message boxes. It can also press buttons while answering the message
 * boxes they open, and raise protected control events by reflection. The assembly attribute runs
 * tests one at a time, because click looks at every open form of the application and all tests use
 * the same virtual readers.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mifare_NDEF_Sample_Code.Tests
{
	// Drives a shown FormMain as a user does: through its named controls, on pcscd with the virtual NTAG203 tag in "Virtual PCD 00 00"
	public abstract class FormTest : IDisposable
	{
		protected FormMain form;

		protected FormTest()
		{
			this.form = Program.createForm();
			this.form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			this.form.Dispose();
		}

		protected T control<T>(string name) where T : Control
		{
			// Searches nested controls too, so controls inside tab pages are found; an unknown
			// name throws.
			return (T)this.form.Controls.Find(name, true)[0];
		}

		protected string log
		{
			get
			{
				return this.control<RichTextBox>("RichTextBoxApduLogs").Text;
			}
		}

		protected string ndefMessage
		{
			get
			{
				return this.control<RichTextBox>("RichTextBoxEncodedNdefMessage").Text;
			}
		}

		// Clicks the button; returns the text of the message box that the click opens, after closing it, or null
		protected string click(string buttonName)
		{
			string message = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			// A message box is modal, so PerformClick returns only after the box closes. This
			// UI-thread timer runs inside the box's loop: it takes the first form that isn't the
			// tested one, reads its private msgbox_text field and closes it.
			timer.Tick += (sender, e) =>
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open != this.form)
					{
						timer.Stop();
						message = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
						open.Close();
						return;
					}
				}
			};
			timer.Start();
			this.control<Button>(buttonName).PerformClick();
			timer.Stop();
			timer.Dispose();
			return message;
		}

		protected void connect(int readerIndex)
		{
			this.click("ButtonInitialize");
			this.control<ComboBox>("ComboBoxReaderList").SelectedIndex = readerIndex;
			this.click("ButtonConnect");
		}

		protected void selectTab(int index)
		{
			this.control<TabControl>("TabControlMain").SelectedIndex = index;
		}

		// The event a user's key or focus change raises on the control
		protected void raise(Control control, string onEvent, EventArgs e)
		{
			typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		// Whether the text box takes the typed character
		protected bool takes(string textBoxName, char c)
		{
			KeyPressEventArgs e = new KeyPressEventArgs(c);
			this.raise(this.control<TextBox>(textBoxName), "OnKeyPress", e);
			// A handler that refuses the key sets Handled.
			return !e.Handled;
		}
	}
}
