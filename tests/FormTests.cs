/*
 * Checks the form without relying on tag contents: the state at start, clearing the log, Reset
 * restoring fields and connection state, and Exit disposing the form. It also checks the fields'
 * input rules. The tests reach these rules by setting Text and then raising Leave or KeyPress, as
 * a user's focus change or keystroke would.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Mifare_NDEF_Sample_Code.Tests
{
	public class FormTests : FormTest
	{
		[Fact]
		public void startOpensTheWindowReady()
		{
			Assert.True(this.form.Visible);
			Assert.Equal("Program Ready", this.log.Trim());
			Assert.False(this.control<Button>("ButtonConnect").Enabled);
			Assert.False(this.control<TabControl>("TabControlMain").Enabled);
			Assert.False(this.control<Button>("ButtonWriteToCard").Enabled);
			Assert.False(this.control<Button>("ButtonReadFromCard").Enabled);
			foreach (string name in new string[] { "ButtonSmartPosterEncodeMessage", "ButtonUriEncodeUri", "ButtonTextEncodeText", "ButtonEncodevCard" })
			{
				Button encode = this.control<Button>(name);
				// Both rectangles are in the parent's coordinates, so each encode button must fit
				// wholly inside its tab page's client area.
				Assert.True(encode.Parent.ClientRectangle.Contains(encode.Bounds), name + " lies outside its tab page");
			}
		}

		[Fact]
		public void clearEmptiesTheLog()
		{
			this.click("ButtonClearLogs");
			Assert.Equal("", this.log);
		}

		[Fact]
		public void resetPutsEveryFieldBack()
		{
			// Connecting first lets the test see Reset drop the connection too: the reader list is
			// emptied, and Connect and the tabs are disabled.
			this.connect(0);
			this.control<TextBox>("TextBoxSmartPosterTitle").Text = "Other";
			this.control<ComboBox>("ComboBoxSmartPosterAction").SelectedIndex = 2;
			this.control<TextBox>("TextBoxGivenName").Text = "Ada";
			this.control<RadioButton>("RadioButtonUtf16").Checked = true;
			this.selectTab(3);
			this.click("ButtonReset");
			Assert.Equal("Contoso Tag Works", this.control<TextBox>("TextBoxSmartPosterTitle").Text);
			Assert.Equal(0, this.control<ComboBox>("ComboBoxSmartPosterAction").SelectedIndex);
			Assert.Equal("Given Name", this.control<TextBox>("TextBoxGivenName").Text);
			Assert.True(this.control<RadioButton>("RadioButtonUtf8").Checked);
			Assert.Equal(0, this.control<TabControl>("TabControlMain").SelectedIndex);
			Assert.Empty(this.control<ComboBox>("ComboBoxReaderList").Items);
			Assert.False(this.control<Button>("ButtonConnect").Enabled);
			Assert.False(this.control<TabControl>("TabControlMain").Enabled);
			Assert.Equal("Program Ready", this.log.Trim());
		}

		[Fact]
		public void quitClosesTheForm()
		{
			this.click("ButtonExit");
			Assert.True(this.form.IsDisposed);
		}

		[Fact]
		public void fieldRules()
		{
			ComboBox uriPrefix = this.control<ComboBox>("ComboBoxUriPrefix");
			TextBox uri = this.control<TextBox>("TextBoxUriUri");
			uriPrefix.SelectedIndex = 1;
			uri.Text = "http://www.example.com";
			this.raise(uri, "OnLeave", EventArgs.Empty);
			Assert.Equal("example.com", uri.Text);
			uri.Text = "https://example.com";
			this.raise(uri, "OnLeave", EventArgs.Empty);
			Assert.Equal("https://example.com", uri.Text);
			ComboBox smartPosterPrefix = this.control<ComboBox>("ComboBoxSmartPosterPrefixURI");
			TextBox smartPosterUri = this.control<TextBox>("TextBoxSmartPosterURI");
			smartPosterPrefix.SelectedIndex = 6;
			smartPosterUri.Text = "mailto:ada@example.com";
			// Prefix 6 likewise removes a typed "mailto:".
			this.raise(smartPosterUri, "OnLeave", EventArgs.Empty);
			Assert.Equal("ada@example.com", smartPosterUri.Text);

			Assert.True(this.takes("TextBoxUriUri", 'a'));
			// Under prefix 5, both URI boxes take only a phone-style set: digits, '+' and '(' go
			// in, while letters and spaces do not. Under prefix 0, a letter is taken.
			uriPrefix.SelectedIndex = 5;
			smartPosterPrefix.SelectedIndex = 5;
			foreach (string name in new string[] { "TextBoxUriUri", "TextBoxSmartPosterURI" })
			{
				Assert.True(this.takes(name, '7'));
				Assert.True(this.takes(name, '+'));
				Assert.True(this.takes(name, '('));
				Assert.False(this.takes(name, 'a'));
				Assert.False(this.takes(name, ' '));
			}

			// The three name boxes take letters, spaces, periods and hyphens, but refuse digits
			// and semicolons.
			foreach (string name in new string[] { "TextBoxGivenName", "TextBoxMiddleName", "TextBoxLastName" })
			{
				Assert.True(this.takes(name, 'x'));
				Assert.True(this.takes(name, ' '));
				Assert.True(this.takes(name, '.'));
				Assert.True(this.takes(name, '-'));
				Assert.False(this.takes(name, '1'));
				Assert.False(this.takes(name, ';'));
			}

			TextBox message = this.control<TextBox>("TextBoxTextMessage");
			message.Text = new string('x', 134);
			// Lowering MaxLength also cuts text that is already longer. 134 characters drop to 131
			// when language 1 is chosen, and language 2 allows 134 again.
			this.control<ComboBox>("ComboBoxTextLanguage").SelectedIndex = 1;
			Assert.Equal(131, message.MaxLength);
			Assert.Equal(131, message.Text.Length);
			this.control<ComboBox>("ComboBoxTextLanguage").SelectedIndex = 2;
			Assert.Equal(134, message.MaxLength);
		}
	}
}
