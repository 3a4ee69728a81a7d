/*
 * Pairs a record's Type Name Format with its type name. NdefMessage compares both fields and
 * encodes the name as ASCII.
 */
namespace Ralnono.SmartCard.Reader.PCSC.Nfc
{
	public class NdefRecordType
	{
		public TYPE_NAME_FORMAT typeNameFormat;

		public string typeName;

		public NdefRecordType(TYPE_NAME_FORMAT typeNameFormat, string typeName)
		{
			this.typeNameFormat = typeNameFormat;
			this.typeName = typeName;
		}
	}
}
