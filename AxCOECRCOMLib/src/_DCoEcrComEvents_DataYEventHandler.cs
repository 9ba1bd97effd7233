/*
 * Handler signature for DataY events, given the sender and the event arguments.
 */
namespace AxCOECRCOMLib
{
	public delegate void _DCoEcrComEvents_DataYEventHandler(object sender, _DCoEcrComEvents_DataYEvent e);
}
