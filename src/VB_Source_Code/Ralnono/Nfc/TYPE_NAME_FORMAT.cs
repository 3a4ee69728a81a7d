namespace Ralnono.SmartCard.Reader.PCSC.Nfc
{
	// The Type Name Format of an NDEF record
	public enum TYPE_NAME_FORMAT : byte
	{
		NFC_WELL_KNOWN_TYPE = 1,
		MEDIA_TYPE = 2
	}
}
