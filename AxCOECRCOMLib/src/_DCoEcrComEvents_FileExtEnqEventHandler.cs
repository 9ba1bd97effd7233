/*
 * Handler signature for FileExtEnq events, whose arguments carry values returned through ref
 * parameters.
 */
namespace AxCOECRCOMLib
{
	public delegate void _DCoEcrComEvents_FileExtEnqEventHandler(object sender, _DCoEcrComEvents_FileExtEnqEvent e);
}
