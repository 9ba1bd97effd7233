/*
 * Handler signature for Interact events, whose pString is returned through a ref parameter.
 */
namespace AxCOECRCOMLib
{
	public delegate void _DCoEcrComEvents_InteractEventHandler(object sender, _DCoEcrComEvents_InteractEvent e);
}
