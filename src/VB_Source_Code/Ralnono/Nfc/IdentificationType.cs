namespace Ralnono.SmartCard.Reader.PCSC.Nfc
{
	// The vCard N property: the parts of a name
	public class IdentificationType
	{
		public string givenName;

		public string familyName;

		public string additionalName;

		public string getFormattedString()
		{
			return "N:" + this.familyName + ";" + this.givenName + ";" + this.additionalName;
		}
	}
}
