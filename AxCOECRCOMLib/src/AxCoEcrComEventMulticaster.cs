/*
 * Receives callbacks from the COM control through the _DCoEcrComEvents interface and turns each
 * one into a .NET event on the owning AxCoEcrCom. Every callback packs its arguments into a
 * matching event-args object and calls the parent's Raise method with the parent as sender. Where
 * a callback has ref parameters, the values are copied back from the args object after the Raise
 * call returns, so handlers can send answers back to the control.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace AxCOECRCOMLib
{
	/// <summary>
	/// With no class interface generated, COM reaches this object only through the event interface
	/// it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCoEcrComEventMulticaster :  COECRCOMLib._DCoEcrComEvents
	{
		/// <summary>
		/// Set once by the constructor; every callback forwards to it.
		/// </summary>
		private AxCoEcrCom parent;

		public AxCoEcrComEventMulticaster(AxCoEcrCom parent)
		{
			this.parent = parent;
		}

		public virtual void DataX(int ecrNum, string vString)
		{
			_DCoEcrComEvents_DataXEvent e = new _DCoEcrComEvents_DataXEvent(ecrNum, vString);
			parent.RaiseOnDataX(parent, e);
		}

		public virtual void DataY(int ecrNum, string vString)
		{
			_DCoEcrComEvents_DataYEvent e = new _DCoEcrComEvents_DataYEvent(ecrNum, vString);
			parent.RaiseOnDataY(parent, e);
		}

		public virtual void FileExtEnq(int ecrNum, int artType, string artCode, double qty, ref int pRecType, ref string pRecord)
		{
			_DCoEcrComEvents_FileExtEnqEvent e = new _DCoEcrComEvents_FileExtEnqEvent(ecrNum, artType, artCode, qty, pRecType, pRecord);
			parent.RaiseOnFileExtEnq(parent, e);
			// Handlers' changes to the args reach the control only through these ref copies.
			pRecType = e.pRecType;
			pRecord = e.pRecord;
		}

		public virtual void FileExtUpd(int ecrNum, int artType, string artCode, double qty, double value)
		{
			_DCoEcrComEvents_FileExtUpdEvent e = new _DCoEcrComEvents_FileExtUpdEvent(ecrNum, artType, artCode, qty, value);
			parent.RaiseOnFileExtUpd(parent, e);
		}

		public virtual void Interact(int ecrNum, ref string pString)
		{
			_DCoEcrComEvents_InteractEvent e = new _DCoEcrComEvents_InteractEvent(ecrNum, pString);
			parent.RaiseOnInteract(parent, e);
			pString = e.pString;
		}

		public virtual void ProgressCtrl(int ecrNum, int count, int total, string vString, ref int abort)
		{
			_DCoEcrComEvents_ProgressCtrlEvent e = new _DCoEcrComEvents_ProgressCtrlEvent(ecrNum, count, total, vString, abort);
			parent.RaiseOnProgressCtrl(parent, e);
			abort = e.abort;
		}

		public virtual void CommandComplete(int ecrNum, string resultString, int resultCode)
		{
			_DCoEcrComEvents_CommandCompleteEvent e = new _DCoEcrComEvents_CommandCompleteEvent(ecrNum, resultString, resultCode);
			parent.RaiseOnCommandComplete(parent, e);
		}

		public virtual void StatusChange(int ecrNum, int code, int status, string info)
		{
			_DCoEcrComEvents_StatusChangeEvent e = new _DCoEcrComEvents_StatusChangeEvent(ecrNum, code, status, info);
			parent.RaiseOnStatusChange(parent, e);
		}

	}
}
