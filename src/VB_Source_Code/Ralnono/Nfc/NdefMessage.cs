/*
 * Holds an ordered list of NDEF records and encodes it to bytes. The encoding sets Message Begin
 * and Message End from each record's position, not from the record's own flags. The reverse
 * parsing lives in NdefRecord.getNestedNdefMessage, which shares these header bit constants.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Ralnono.SmartCard.Reader.PCSC.Nfc
{
	public class NdefMessage
	{
		/// <summary>
		/// Header flag bits. The low three bits hold the Type Name Format.
		/// </summary>
		internal const byte MESSAGE_BEGIN = 0x80;

		internal const byte MESSAGE_END = 0x40;

		internal const byte SHORT_RECORD = 0x10;

		internal const byte ID_LENGTH_PRESENT = 0x08;

		private List<NdefRecord> _records = new List<NdefRecord>();

		public void appendRecord(NdefRecord record)
		{
			this._records.Add(record);
		}

		public List<NdefRecord> getRecords()
		{
			// Returns the list itself, so changes to it change the message.
			return this._records;
		}

		public NdefRecord getRecord(NdefRecordType recordType)
		{
			foreach (NdefRecord record in this._records)
			{
				// Returns the first record whose format and type name both match, or null if none
				// does.
				if (record.recordType.typeNameFormat == recordType.typeNameFormat && record.recordType.typeName == recordType.typeName)
				{
					return record;
				}
			}
			return null;
		}

		public int getNumberOfRecords()
		{
			return this._records.Count;
		}

		// Each record: header (MB, ME, SR, TNF), type length, payload length (1 byte when short, else 4), type, payload.
		// The first record is marked Message Begin and the last Message End.
		public byte[] toByteArray()
		{
			List<byte> bytes = new List<byte>();
			for (int i = 0; i < this._records.Count; i++)
			{
				NdefRecord record = this._records[i];
				byte[] type = Encoding.ASCII.GetBytes(record.recordType.typeName);
				byte header = (byte)record.recordType.typeNameFormat;
				if (i == 0)
				{
					header |= NdefMessage.MESSAGE_BEGIN;
				}
				if (i == this._records.Count - 1)
				{
					header |= NdefMessage.MESSAGE_END;
				}
				// For example, one record with format 1, type "U" and a 5-byte payload encodes as
				// D1 01 05, then 'U', then the payload. No ID field is ever written.
				if (record.payLoad.Length < 256)
				{
					header |= NdefMessage.SHORT_RECORD;
				}
				bytes.Add(header);
				bytes.Add((byte)type.Length);
				if (record.payLoad.Length < 256)
				{
					bytes.Add((byte)record.payLoad.Length);
				}
				else
				{
					// A long payload length is written big-endian in four bytes.
					bytes.Add((byte)(record.payLoad.Length >> 24));
					bytes.Add((byte)(record.payLoad.Length >> 16));
					bytes.Add((byte)(record.payLoad.Length >> 8));
					bytes.Add((byte)record.payLoad.Length);
				}
				bytes.AddRange(type);
				bytes.AddRange(record.payLoad);
			}
			return bytes.ToArray();
		}
	}
}
