/*
 * Holds one NDEF record's type and payload, and parses NDEF bytes back into records. A record's
 * payload can hold a whole nested message, which getNestedNdefMessage reads back with the same
 * header layout that NdefMessage.toByteArray writes. The messageBegin and messageEnd fields are
 * filled only by parsing.
 */
using System;
using System.Text;

namespace Ralnono.SmartCard.Reader.PCSC.Nfc
{
	public class NdefRecord
	{
		public bool messageBegin;

		public bool messageEnd;

		public byte[] payLoad;

		public NdefRecordType recordType;

		public NdefRecord(NdefRecordType recordType)
		{
			this.recordType = recordType;
			// The payload starts empty so the append methods can always extend it.
			this.payLoad = new byte[0];
		}

		public void appendPayload(string data)
		{
			// Characters outside ASCII become '?' under Encoding.ASCII.
			this.appendPayload(Encoding.ASCII.GetBytes(data));
		}

		public void appendPayload(byte data)
		{
			this.appendPayload(new byte[] { data });
		}

		public void appendPayload(byte[] data)
		{
			// Allocates a new array on each append.
			this.payLoad = Mifare_NDEF_Sample_Code.Helper.appendArrays(this.payLoad, data);
		}

		// The payload read as an NDEF message, as a Smart Poster's payload is
		public NdefMessage getNestedNdefMessage()
		{
			return NdefRecord.getNestedNdefMessage(0, this.payLoad);
		}

		// The records in the bytes from startIndex, up to the one marked Message End or the end of the bytes
		public static NdefMessage getNestedNdefMessage(int startIndex, byte[] data)
		{
			NdefMessage message = new NdefMessage();
			int i = startIndex;
			while (i < data.Length)
			{
				// Reads from startIndex without checking Message Begin. If the data is truncated,
				// indexing or Array.Copy throws.
				byte header = data[i];
				int typeLength = data[i + 1];
				int payloadLength;
				i += 2;
				if ((header & NdefMessage.SHORT_RECORD) != 0)
				{
					payloadLength = data[i];
					i += 1;
				}
				else
				{
					// The long form is four big-endian bytes.
					payloadLength = (data[i] << 24) | (data[i + 1] << 16) | (data[i + 2] << 8) | data[i + 3];
					i += 4;
				}
				int idLength = 0;
				if ((header & NdefMessage.ID_LENGTH_PRESENT) != 0)
				{
					idLength = data[i];
					i += 1;
				}
				// The format is the header's low three bits. The type is read as ASCII, and ID
				// bytes are skipped, not kept.
				NdefRecord record = new NdefRecord(new NdefRecordType((TYPE_NAME_FORMAT)(header & 0x07), Encoding.ASCII.GetString(data, i, typeLength)));
				i += typeLength + idLength;
				record.payLoad = new byte[payloadLength];
				Array.Copy(data, i, record.payLoad, 0, payloadLength);
				i += payloadLength;
				record.messageBegin = (header & NdefMessage.MESSAGE_BEGIN) != 0;
				record.messageEnd = (header & NdefMessage.MESSAGE_END) != 0;
				message.appendRecord(record);
				// For example, D1 01 05 55 followed by 5 bytes yields one record of type "U". Its
				// Message End bit stops parsing, even if bytes remain.
				if (record.messageEnd)
				{
					break;
				}
			}
			return message;
		}
	}
}
