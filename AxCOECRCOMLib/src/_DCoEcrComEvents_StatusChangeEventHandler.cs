/*
 * Handler signature for StatusChange events, given the sender and the event arguments.
 */
namespace AxCOECRCOMLib
{
	public delegate void _DCoEcrComEvents_StatusChangeEventHandler(object sender, _DCoEcrComEvents_StatusChangeEvent e);
}
