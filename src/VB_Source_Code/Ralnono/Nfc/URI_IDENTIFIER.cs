namespace Ralnono.SmartCard.Reader.PCSC.Nfc
{
	// The NFC Forum URI identifier code: the prefix that the first byte of a URI record stands for
	public enum URI_IDENTIFIER : byte
	{
		NONE = 0,
		HTTP_WWW = 1,
		HTTPS_WWW = 2,
		HTTP = 3,
		HTTPS = 4,
		TEL = 5,
		MAILTO = 6
	}
}
