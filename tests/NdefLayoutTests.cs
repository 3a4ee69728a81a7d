/*
 * Checks NdefMessage's byte layout and NdefRecord's parser directly, without the form or a reader.
 * It covers a record too long for a one-byte length, a short last record, a type lookup that needs
 * both format and name, and a record carrying an ID.
 */
using System;
using Ralnono.SmartCard.Reader.PCSC.Nfc;
using Xunit;

namespace Mifare_NDEF_Sample_Code.Tests
{
	public class NdefLayoutTests
	{
		[Fact]
		public void longRecordsAndRecordsWithAnId()
		{
			NdefMessage message = new NdefMessage();
			NdefRecord first = new NdefRecord(new NdefRecordType(TYPE_NAME_FORMAT.MEDIA_TYPE, "a/b"));
			first.appendPayload(new byte[300]);
			message.appendRecord(first);
			NdefRecord last = new NdefRecord(new NdefRecordType(TYPE_NAME_FORMAT.NFC_WELL_KNOWN_TYPE, "T"));
			last.appendPayload("x");
			message.appendRecord(last);
			// The first record takes 1 + 1 + 4 + 3 header and type bytes plus 300 bytes of
			// payload, so the second record starts at 309. 300 is 0x12C, too big for the one
			// length byte of a short record.
			byte[] bytes = message.toByteArray();
			// Message Begin, not short, media type; type length; a 4-byte payload length; the type
			Assert.Equal("82030000012C612F62", Helper.byteAsString(bytes, 0, 9, false));
			// Message End, short, well known
			Assert.Equal("5101015478", Helper.byteAsString(bytes, 309, 5, false));
			NdefMessage parsed = NdefRecord.getNestedNdefMessage(0, bytes);
			Assert.Equal(2, parsed.getNumberOfRecords());
			Assert.Equal(300, parsed.getRecord(new NdefRecordType(TYPE_NAME_FORMAT.MEDIA_TYPE, "a/b")).payLoad.Length);
			Assert.Equal(new byte[] { 0x78 }, parsed.getRecord(new NdefRecordType(TYPE_NAME_FORMAT.NFC_WELL_KNOWN_TYPE, "T")).payLoad);
			Assert.Null(parsed.getRecord(new NdefRecordType(TYPE_NAME_FORMAT.MEDIA_TYPE, "T")));

			// From offset 1: one record with an ID ("id"), then bytes after its Message End
			parsed = NdefRecord.getNestedNdefMessage(1, Helper.getBytes("00D90101025569640078FE"));
			Assert.Equal(1, parsed.getNumberOfRecords());
			Assert.Equal("U", parsed.getRecords()[0].recordType.typeName);
			Assert.Equal(new byte[] { 0x00 }, parsed.getRecords()[0].payLoad);
		}
	}
}
