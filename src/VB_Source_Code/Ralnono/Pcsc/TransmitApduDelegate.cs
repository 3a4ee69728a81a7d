/*
 * Handler signature taking the sender and a TransmitApduEventArg with APDU bytes.
 */
namespace Ralnono.Readers.Pcsc
{
	public delegate void TransmitApduDelegate(object sender, TransmitApduEventArg e);
}
