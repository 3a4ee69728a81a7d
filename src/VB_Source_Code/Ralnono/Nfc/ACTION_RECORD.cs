namespace Ralnono.SmartCard.Reader.PCSC.Nfc
{
	// The action byte of a Smart Poster's "act" record
	public enum ACTION_RECORD : byte
	{
		DO_THE_ACTION = 0,
		SAVE_FOR_LATER = 1,
		OPEN_FOR_EDITING = 2
	}
}
