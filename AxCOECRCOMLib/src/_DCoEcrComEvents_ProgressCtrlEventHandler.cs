/*
 * Handler signature for ProgressCtrl events, whose abort value is returned through a ref
 * parameter.
 */
namespace AxCOECRCOMLib
{
	public delegate void _DCoEcrComEvents_ProgressCtrlEventHandler(object sender, _DCoEcrComEvents_ProgressCtrlEvent e);
}
