/*
 * Handler signature for FileExtUpd events, given the sender and the event arguments.
 */
namespace AxCOECRCOMLib
{
	public delegate void _DCoEcrComEvents_FileExtUpdEventHandler(object sender, _DCoEcrComEvents_FileExtUpdEvent e);
}
