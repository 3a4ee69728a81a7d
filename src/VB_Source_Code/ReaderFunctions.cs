namespace Mifare_Change_Key
{
	// The PC/SC reader that FormMain works with
	public class ReaderFunctions : Ralnono.Readers.Pcsc.PcscReader
	{
	}
}
