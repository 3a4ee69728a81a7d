/*
 * Runs each kind of NDEF message through the form end to end on the connected NTAG203. Each test
 * fills one tab, encodes and checks the hex, then sets the fields to other values, writes, shows
 * another tab and reads back. The read must report the record type, switch back to the matching
 * tab and refill its fields. This proves the values come from the tag and not from what was left
 * on screen. A last test covers the checks that stop encoding.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Mifare_NDEF_Sample_Code.Tests
{
	public class NdefTests : FormTest
	{
		public NdefTests()
		{
			// xUnit makes a new instance for each test, so every test gets its own form, connected
			// to the tag's reader.
			this.connect(0);
		}

		// Writes the encoded message, shows another tab, and reads the tag back: the message box's text
		private string writeAndReadBack(int otherTab)
		{
			// A successful write opens no message box.
			Assert.Null(this.click("ButtonWriteToCard"));
			this.selectTab(otherTab);
			return this.click("ButtonReadFromCard");
		}

		[Fact]
		public void smartPoster()
		{
			this.selectTab(0);
			this.control<ComboBox>("ComboBoxSmartPosterTitleLanguage").SelectedIndex = 2;
			this.control<TextBox>("TextBoxSmartPosterTitle").Text = "Tåg";
			this.control<ComboBox>("ComboBoxSmartPosterPrefixURI").SelectedIndex = 4;
			this.control<TextBox>("TextBoxSmartPosterURI").Text = "example.org";
			this.control<ComboBox>("ComboBoxSmartPosterAction").SelectedIndex = 2;
			this.click("ButtonSmartPosterEncodeMessage");
			// The title record's payload length is 07: the status byte, "de", and the four UTF-8
			// bytes of "Tåg".
			Assert.Equal("D10222537091010C55046578616D706C652E6F72671101075402646554C3A56751030161637401", this.ndefMessage);
			this.control<ComboBox>("ComboBoxSmartPosterTitleLanguage").SelectedIndex = 0;
			this.control<TextBox>("TextBoxSmartPosterTitle").Text = "";
			this.control<ComboBox>("ComboBoxSmartPosterAction").SelectedIndex = 0;
			this.control<ComboBox>("ComboBoxSmartPosterPrefixURI").SelectedIndex = 0;
			Assert.Equal("Smart Poster Message Found", this.writeAndReadBack(3));
			// The message is 39 bytes, or 0x27. So the first write to page 4 holds 03 and that
			// length, then the message's first two bytes. Inside, the Sp record's payload of 0x22
			// = 34 bytes is the 39 bytes minus the record's five header and type bytes.
			Assert.Contains("<< FF D6 00 04 04 03 27 D1 02\r\n>> 90 00", this.log);
			Assert.Equal(0, this.control<TabControl>("TabControlMain").SelectedIndex);
			Assert.Equal("de", this.control<ComboBox>("ComboBoxSmartPosterTitleLanguage").Text);
			Assert.Equal("Tåg", this.control<TextBox>("TextBoxSmartPosterTitle").Text);
			Assert.Equal(4, this.control<ComboBox>("ComboBoxSmartPosterPrefixURI").SelectedIndex);
			Assert.Equal("example.org", this.control<TextBox>("TextBoxSmartPosterURI").Text);
			Assert.Equal(2, this.control<ComboBox>("ComboBoxSmartPosterAction").SelectedIndex);
		}

		[Fact]
		public void uri()
		{
			this.selectTab(1);
			this.control<ComboBox>("ComboBoxUriPrefix").SelectedIndex = 5;
			this.control<TextBox>("TextBoxUriUri").Text = "+15550100";
			this.click("ButtonUriEncodeUri");
			// Payload length 0x0A = 10: the identifier byte (here 05, as for prefix 5) plus the
			// nine characters of "+15550100".
			Assert.Equal("D1010A55052B3135353530313030", this.ndefMessage);
			this.control<ComboBox>("ComboBoxUriPrefix").SelectedIndex = 0;
			Assert.Equal("URI Message Found", this.writeAndReadBack(0));
			Assert.Equal(1, this.control<TabControl>("TabControlMain").SelectedIndex);
			Assert.Equal(5, this.control<ComboBox>("ComboBoxUriPrefix").SelectedIndex);
			Assert.Equal("+15550100", this.control<TextBox>("TextBoxUriUri").Text);
		}

		[Fact]
		public void text()
		{
			this.selectTab(2);
			this.control<ComboBox>("ComboBoxTextLanguage").SelectedIndex = 1;
			this.control<RadioButton>("RadioButtonUtf16").Checked = true;
			this.control<TextBox>("TextBoxTextMessage").Text = "Grüße";
			this.click("ButtonTextEncodeText");
			// Payload 0x10 = 16 bytes. First comes status byte 85, whose low bits give the
			// language length 5 and whose top bit marks UTF-16. Then "zn-CN", then five characters
			// at two bytes each, high byte first.
			Assert.Equal("D1011054857A6E2D434E0047007200FC00DF0065", this.ndefMessage);
			this.control<ComboBox>("ComboBoxTextLanguage").SelectedIndex = 0;
			this.control<RadioButton>("RadioButtonUtf8").Checked = true;
			this.control<TextBox>("TextBoxTextMessage").Text = "";
			Assert.Equal("Text Message Found", this.writeAndReadBack(0));
			Assert.Equal(2, this.control<TabControl>("TabControlMain").SelectedIndex);
			Assert.Equal("zn-CN", this.control<ComboBox>("ComboBoxTextLanguage").Text);
			Assert.True(this.control<RadioButton>("RadioButtonUtf16").Checked);
			Assert.Equal("Grüße", this.control<TextBox>("TextBoxTextMessage").Text);
		}

		[Fact]
		public void vCard()
		{
			this.selectTab(3);
			this.control<TextBox>("TextBoxGivenName").Text = "Ada";
			this.control<TextBox>("TextBoxMiddleName").Text = "King";
			this.control<TextBox>("TextBoxLastName").Text = "Lovelace";
			this.click("ButtonEncodevCard");
			// Its header byte D2 differs from D1 only in the type name format bits, which makes
			// this a media-type record.
			Assert.Equal("D20C3C746578742F782D7643617264424547494E3A56434152440D0A56455253494F4E3A332E300D0A4E3A4C6F76656C6163653B4164613B4B696E670D0A454E443A56434152440D0A0D0A", this.ndefMessage);
			this.control<TextBox>("TextBoxGivenName").Text = "";
			this.control<TextBox>("TextBoxMiddleName").Text = "";
			this.control<TextBox>("TextBoxLastName").Text = "";
			Assert.Equal("vCard Message Found", this.writeAndReadBack(0));
			Assert.Equal(3, this.control<TabControl>("TabControlMain").SelectedIndex);
			Assert.Equal("Ada", this.control<TextBox>("TextBoxGivenName").Text);
			Assert.Equal("King", this.control<TextBox>("TextBoxMiddleName").Text);
			Assert.Equal("Lovelace", this.control<TextBox>("TextBoxLastName").Text);
		}

		[Fact]
		public void encodeChecks()
		{
			this.selectTab(0);
			this.control<TextBox>("TextBoxSmartPosterURI").Text = " ";
			// A URI made only of a space counts as none.
			Assert.Equal("Please key-in Smart Poster URI.", this.click("ButtonSmartPosterEncodeMessage"));
			this.control<ComboBox>("ComboBoxSmartPosterPrefixURI").SelectedIndex = 5;
			this.control<TextBox>("TextBoxSmartPosterURI").Text = "555a";
			Assert.Equal("Please key-in correct tel number.", this.click("ButtonSmartPosterEncodeMessage"));
			this.control<ComboBox>("ComboBoxSmartPosterPrefixURI").SelectedIndex = 0;
			this.control<TextBox>("TextBoxSmartPosterURI").Text = "example.org";
			this.control<TextBox>("TextBoxSmartPosterTitle").Text = new string('x', 119);
			// With "example.org", the title and URI hold 119 + 11 = 130 characters, 6 too many. So
			// under these settings the two together may hold 124.
			Assert.Equal("Input characters exceeds maximum input length. Please remove 6 character/s from Title or URI.", this.click("ButtonSmartPosterEncodeMessage"));

			this.selectTab(1);
			this.control<TextBox>("TextBoxUriUri").Text = "";
			Assert.Equal("Please key-in URI.", this.click("ButtonUriEncodeUri"));

			this.selectTab(2);
			this.control<TextBox>("TextBoxTextMessage").Text = "";
			Assert.Equal("Please key-in Message.", this.click("ButtonTextEncodeText"));

			this.selectTab(3);
			this.control<TextBox>("TextBoxGivenName").Text = "";
			Assert.Equal("Please key-in Given Name.", this.click("ButtonEncodevCard"));
			this.control<TextBox>("TextBoxGivenName").Text = "Ada";
			this.control<TextBox>("TextBoxLastName").Text = "";
			Assert.Equal("Please key-in Surname.", this.click("ButtonEncodevCard"));
			this.control<TextBox>("TextBoxLastName").Text = "Lovelace1";
			// Setting Text skips the key filter that FormTests checks, so here the encode step
			// itself must refuse the digit.
			Assert.Equal("Please key-in correct Surname.", this.click("ButtonEncodevCard"));
			// None of the refused attempts left an encoded message.
			Assert.Equal("", this.ndefMessage);
		}
	}
}
