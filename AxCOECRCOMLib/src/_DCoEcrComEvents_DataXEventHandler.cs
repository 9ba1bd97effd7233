/*
 * Handler signature for DataX events, given the sender and the event arguments.
 */
namespace AxCOECRCOMLib
{
	public delegate void _DCoEcrComEvents_DataXEventHandler(object sender, _DCoEcrComEvents_DataXEvent e);
}
