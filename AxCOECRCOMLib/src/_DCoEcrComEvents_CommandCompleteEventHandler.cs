/*
 * Handler signature for CommandComplete events, given the sender and the event arguments.
 */
namespace AxCOECRCOMLib
{
	public delegate void _DCoEcrComEvents_CommandCompleteEventHandler(object sender, _DCoEcrComEvents_CommandCompleteEvent e);
}
