/*
 * Builds the bytes of an NDEF message that holds one Smart Poster record. The URI, title and
 * optional action records are first gathered into an inner NdefMessage. Its serialized bytes
 * become the payload of a single "Sp" record, which is wrapped in an outer message whose bytes are
 * returned.
 */
using System;
using System.Text;

namespace Ralnono.SmartCard.Reader.PCSC.Nfc
{
	public static class Ndef
	{
		// A message of one Smart Poster record, whose payload is a message of the URI record, the title record and, when there is one, the action record
		public static byte[] encodeSmartPoster(string language, string title, URI_IDENTIFIER uriIdentifier, string uri, ACTION_RECORD? action)
		{
			NdefMessage smartPosterMessage = new NdefMessage();
			NdefRecord uriRecord = new NdefRecord(new NdefRecordType(TYPE_NAME_FORMAT.NFC_WELL_KNOWN_TYPE, "U"));
			uriRecord.appendPayload((byte)uriIdentifier);
			uriRecord.appendPayload(uri);
			smartPosterMessage.appendRecord(uriRecord);
			NdefRecord titleRecord = new NdefRecord(new NdefRecordType(TYPE_NAME_FORMAT.NFC_WELL_KNOWN_TYPE, "T"));
			// The title payload is the language's length, then the language, then the title in
			// UTF-8. Language "de" and title "Tåg" give 1 + 2 + 4 = 7 bytes, since å takes two
			// bytes.
			titleRecord.appendPayload((byte)language.Length);
			titleRecord.appendPayload(language);
			titleRecord.appendPayload(Encoding.UTF8.GetBytes(title));
			smartPosterMessage.appendRecord(titleRecord);
			if (action.HasValue)
			{
				NdefRecord actionRecord = new NdefRecord(new NdefRecordType(TYPE_NAME_FORMAT.NFC_WELL_KNOWN_TYPE, "act"));
				actionRecord.appendPayload((byte)action.Value);
				smartPosterMessage.appendRecord(actionRecord);
			}
			NdefRecord smartPosterRecord = new NdefRecord(new NdefRecordType(TYPE_NAME_FORMAT.NFC_WELL_KNOWN_TYPE, "Sp"));
			smartPosterRecord.appendPayload(smartPosterMessage.toByteArray());
			NdefMessage message = new NdefMessage();
			message.appendRecord(smartPosterRecord);
			return message.toByteArray();
		}
	}
}
