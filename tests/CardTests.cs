/*
 * Checks the form's card path against two virtual readers, the first holding an NTAG203 tag and
 * the second empty. It covers listing readers, connecting, failing to connect, and reading or
 * refusing to write. Some tests first set page 4 of the tag directly through the reader classes,
 * so the form's read meets known contents. In the log, "<<" lines are commands sent and ">>" lines
 * are the replies.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Mifare_NDEF_Sample_Code.Tests
{
	public class CardTests : FormTest
	{
		// Writes page 4 of the tag in "Virtual PCD 00 00" straight through the program's own reader classes
		private static void writePage4(byte[] data)
		{
			// A reader of its own, separate from the form's. getReaderList must come first because
			// it sets up the context that connect uses.
			Mifare_Change_Key.ReaderFunctions reader = new Mifare_Change_Key.ReaderFunctions();
			reader.getReaderList();
			reader.connect("Virtual PCD 00 00");
			new Ntag203(reader.pcscConnection).updateBinary(4, data, 4);
		}

		[Fact]
		public void initializeListsTheReaders()
		{
			this.click("ButtonInitialize");
			ComboBox readers = this.control<ComboBox>("ComboBoxReaderList");
			Assert.Equal(new object[] { "Virtual PCD 00 00", "Virtual PCD 00 01" }, readers.Items.Cast<object>());
			Assert.Equal(0, readers.SelectedIndex);
			Assert.Contains("Initialize success", this.log);
			Assert.True(this.control<Button>("ButtonConnect").Enabled);
		}

		[Fact]
		public void connectFindsTheNtag203AndLogsItsApdus()
		{
			this.connect(0);
			Assert.Contains("Successfully connected to Virtual PCD 00 00", this.log);
			// The log shows a read of page 0x29 that gets an answer, and a read of page 0x2A
			// answered with 63 00, before the chip type is reported.
			Assert.Contains("<< FF B0 00 29 10\r\n>> ", this.log);
			Assert.Contains("<< FF B0 00 2A 10\r\n>> 63 00\r\n", this.log);
			Assert.Contains("Chip Type: NTAG203", this.log);
			Assert.True(this.control<TabControl>("TabControlMain").Enabled);
			Assert.True(this.control<Button>("ButtonWriteToCard").Enabled);
			Assert.True(this.control<Button>("ButtonReadFromCard").Enabled);
		}

		[Fact]
		public void connectToTheEmptyReaderFails()
		{
			this.click("ButtonInitialize");
			this.control<ComboBox>("ComboBoxReaderList").SelectedIndex = 1;
			string message = this.click("ButtonConnect");
			// A bracketed code, possibly negative, followed by the operation's name.
			Assert.Matches(@"^\[-?\d+\] SCardConnect failed: .+", message);
			Assert.Contains(message, this.log);
			Assert.False(this.control<TabControl>("TabControlMain").Enabled);
		}

		[Fact]
		public void writeWithNothingEncoded()
		{
			this.connect(0);
			Assert.Equal("There is no NDEF message to write. Please encode NDEF message first.", this.click("ButtonWriteToCard"));
			Assert.DoesNotContain("FF D6", this.log);
		}

		[Fact]
		public void readAnEmptyNdefMessage()
		{
			// The same TLV form as in the test below, with a length of 0.
			CardTests.writePage4(new byte[] { 0x03, 0x00, 0xFE, 0x00 });
			this.connect(0);
			Assert.Equal("No record to display", this.click("ButtonReadFromCard"));
			Assert.Equal("", this.ndefMessage);
		}

		[Fact]
		public void readPastTheLastPageGivesTheStatusWord()
		{
			// A TLV that claims 240 bytes: reading it runs past page 41, which the tag answers with 63 00
			CardTests.writePage4(new byte[] { 0x03, 0xF0, 0x00, 0x00 });
			this.connect(0);
			Assert.Equal("Read Binary failed.", this.click("ButtonReadFromCard"));
			// Each read asks for 0x10 = 16 bytes, which is four pages. The read at page 0x2C (44)
			// lies past page 41, and in the log its 63 00 reply is followed by the error carrying
			// that status word.
			Assert.Contains("<< FF B0 00 2C 10\r\n>> 63 00\r\n\r\n[63 00] Read Binary failed.", this.log);
		}

		[Fact]
		public void otherCardsAreNotSupported()
		{
			Ralnono.Readers.Pcsc.CardSelector selector = new Ralnono.Readers.Pcsc.CardSelector();
			byte[] mifare1k = Helper.getBytes("3B8F8001804F0CA000000306030001000000006A");
			Assert.Equal("Unknown card", selector.readCardType(mifare1k, (byte)mifare1k.Length));
			byte[] other = Helper.getBytes("3B8A800180318065B0850201F28300");
			Assert.Equal("Unknown card", selector.readCardType(other, (byte)other.Length));
		}
	}
}
