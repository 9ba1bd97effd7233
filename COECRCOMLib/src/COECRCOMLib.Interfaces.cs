/*
 * Declares the .NET view of a COM control reached through IDispatch. _DCoEcrCom carries the
 * control's properties and methods, _DCoEcrComEvents is the source interface the control calls
 * back into, and CoEcrCom joins them so that new CoEcrCom() creates CoEcrComClass. Handlers attach
 * with += through _DCoEcrComEvents_Event, which ComEventInterface ties to
 * _DCoEcrComEvents_EventProvider. That provider forwards each add and remove to its add_/remove_
 * methods. The delegates at the end give each event its handler signature, matching the source
 * interface parameter for parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace COECRCOMLib
{
	/// <summary>
	/// Calls go through IDispatch::Invoke, so each member is found by its DispId: the numbers must
	/// match the control, while the order of members here plays no part. FHidden keeps the
	/// interface out of object browsers.
	/// </summary>
	[ComImport, Guid("BACB4CC4-A21B-11D5-8517-00304F03B28E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	public interface _DCoEcrCom
	{
		/// <summary>
		/// Each property is read and written through one DispId, as a property get or put.
		/// </summary>
		[DispId(1)]
		string ControlObjectDescription { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(2)]
		int ControlObjectVersion { get; set; }
		[DispId(3)]
		int EventMask { get; set; }
		[DispId(4)]
		bool EnableTradDC { get; set; }
		[DispId(5)]
		int QuoteChar { get; set; }
		[DispId(6)]
		int SeparatorChar { get; set; }
		[DispId(7)]
		int OutEditOptions { get; set; }
		[DispId(8)]
		int ServiceObjectVersion { get; set; }
		[DispId(9)]
		int OperatingMode { get; set; }
		[DispId(10)]
		int Status { get; set; }
		[DispId(11)]
		int ResultCode { get; set; }
		/// <summary>
		/// Open passes its options as a BSTR and returns the int the control reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
		int Open([MarshalAs(UnmanagedType.BStr)] string Options);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
		int Close();
		/// <summary>
		/// The In/Out by-reference parameters are marshalled both ways, so after the call pData and
		/// pString hold the values the control wrote back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
		int DirectIO(int Command, [MarshalAs(UnmanagedType.I4), In, Out] ref int pData, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
		int EcrStatus(int EcrNum);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
		int EcrStatusEx(int EcrNum, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);
		/// <summary>
		/// EcrCmd sends a command string and gets the reply through pResult, besides the int
		/// result.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
		int EcrCmd([MarshalAs(UnmanagedType.BStr)] string Command, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pResult);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
		int EcrConfVal(int IdVal);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EcrConfStr(int IdStr);
		/// <summary>
		/// The SO methods at DispIds 20 to 28 have the same parameter lists as the events DataX to
		/// StatusChange. SOProcessID is the only one without an event counterpart and the only one
		/// that returns a value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
		void SODataX(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string vString);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
		void SODataY(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string vString);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
		void SOFileExtEnq(int EcrNum, int ArtType, [MarshalAs(UnmanagedType.BStr)] string ArtCode, double Qty, [MarshalAs(UnmanagedType.I4)] ref int pRecType, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pRecord);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
		void SOFileExtUpd(int EcrNum, int ArtType, [MarshalAs(UnmanagedType.BStr)] string ArtCode, double Qty, double Value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
		void SOInteract(int EcrNum, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
		void SOProgressCtrl(int EcrNum, int Count, int Total, [MarshalAs(UnmanagedType.BStr)] string vString, [MarshalAs(UnmanagedType.I4), In, Out] ref int Abort);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
		void SOCommandComplete(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string ResultString, int ResultCode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
		int SOProcessID();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
		void SOStatusChange(int EcrNum, int Code, int Status, [MarshalAs(UnmanagedType.BStr)] string Info);
		/// <summary>
		/// DispId -552 is the standard ActiveX DISPID_ABOUTBOX, which containers use to show the
		/// control's About dialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		void AboutBox();
	}

	/// <summary>
	/// The control fires these methods on connected sinks. Calls arrive by DispId, so 1 to 8 must
	/// match what the control raises.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("BACB4CC5-A21B-11D5-8517-00304F03B28E")]
	public interface _DCoEcrComEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		void DataX(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string vString);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		void DataY(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string vString);
		/// <summary>
		/// pRecType and pRecord are In/Out, so values a handler writes to them go back to the
		/// control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
		void FileExtEnq(int EcrNum, int ArtType, [MarshalAs(UnmanagedType.BStr)] string ArtCode, double Qty, [MarshalAs(UnmanagedType.I4), In, Out] ref int pRecType, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pRecord);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
		void FileExtUpd(int EcrNum, int ArtType, [MarshalAs(UnmanagedType.BStr)] string ArtCode, double Qty, double Value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
		void Interact(int EcrNum, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
		void ProgressCtrl(int EcrNum, int Count, int Total, [MarshalAs(UnmanagedType.BStr)] string vString, [MarshalAs(UnmanagedType.I4), In, Out] ref int Abort);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
		void CommandComplete(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string ResultString, int ResultCode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
		void StatusChange(int EcrNum, int Code, int Status, [MarshalAs(UnmanagedType.BStr)] string Info);
	}
	/// <summary>
	/// Shares the GUID of _DCoEcrCom, so members called through this interface reach the same COM
	/// interface.
	/// </summary>
	[ComImport, Guid("BACB4CC4-A21B-11D5-8517-00304F03B28E"), CoClass(typeof(CoEcrComClass))]
	public interface CoEcrCom : _DCoEcrCom, _DCoEcrComEvents_Event
	{
	}

	/// <summary>
	/// ComVisible(false) keeps this .NET-only event interface out of COM, and the attribute names
	/// the source interface and the provider that serves it.
	/// </summary>
	[ComEventInterface(typeof(_DCoEcrComEvents), typeof(_DCoEcrComEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
	public interface _DCoEcrComEvents_Event
	{
		event _DCoEcrComEvents_DataXEventHandler DataX;
		event _DCoEcrComEvents_DataYEventHandler DataY;
		event _DCoEcrComEvents_FileExtEnqEventHandler FileExtEnq;
		event _DCoEcrComEvents_FileExtUpdEventHandler FileExtUpd;
		event _DCoEcrComEvents_InteractEventHandler Interact;
		event _DCoEcrComEvents_ProgressCtrlEventHandler ProgressCtrl;
		event _DCoEcrComEvents_CommandCompleteEventHandler CommandComplete;
		event _DCoEcrComEvents_StatusChangeEventHandler StatusChange;
	}

	// The events of _DCoEcrComEvents_Event, on the add_/remove_ methods of the provider.
	sealed partial class _DCoEcrComEvents_EventProvider
	{
		/// <summary>
		/// Each explicit event accessor only passes the handler on, so all subscribing work happens
		/// in the provider's add_/remove_ methods.
		/// </summary>
		event _DCoEcrComEvents_DataXEventHandler _DCoEcrComEvents_Event.DataX { add { add_DataX(value); } remove { remove_DataX(value); } }
		event _DCoEcrComEvents_DataYEventHandler _DCoEcrComEvents_Event.DataY { add { add_DataY(value); } remove { remove_DataY(value); } }
		event _DCoEcrComEvents_FileExtEnqEventHandler _DCoEcrComEvents_Event.FileExtEnq { add { add_FileExtEnq(value); } remove { remove_FileExtEnq(value); } }
		event _DCoEcrComEvents_FileExtUpdEventHandler _DCoEcrComEvents_Event.FileExtUpd { add { add_FileExtUpd(value); } remove { remove_FileExtUpd(value); } }
		event _DCoEcrComEvents_InteractEventHandler _DCoEcrComEvents_Event.Interact { add { add_Interact(value); } remove { remove_Interact(value); } }
		event _DCoEcrComEvents_ProgressCtrlEventHandler _DCoEcrComEvents_Event.ProgressCtrl { add { add_ProgressCtrl(value); } remove { remove_ProgressCtrl(value); } }
		event _DCoEcrComEvents_CommandCompleteEventHandler _DCoEcrComEvents_Event.CommandComplete { add { add_CommandComplete(value); } remove { remove_CommandComplete(value); } }
		event _DCoEcrComEvents_StatusChangeEventHandler _DCoEcrComEvents_Event.StatusChange { add { add_StatusChange(value); } remove { remove_StatusChange(value); } }
	}

	/// <summary>
	/// ComVisible(false) keeps these delegates out of COM exports.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DCoEcrComEvents_CommandCompleteEventHandler(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string ResultString, int ResultCode);

	[ComVisible(false)]
	public delegate void _DCoEcrComEvents_DataXEventHandler(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string vString);

	[ComVisible(false)]
	public delegate void _DCoEcrComEvents_DataYEventHandler(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string vString);

	[ComVisible(false)]
	public delegate void _DCoEcrComEvents_FileExtEnqEventHandler(int EcrNum, int ArtType, [MarshalAs(UnmanagedType.BStr)] string ArtCode, double Qty, [MarshalAs(UnmanagedType.I4)] ref int pRecType, [MarshalAs(UnmanagedType.BStr)] ref string pRecord);

	[ComVisible(false)]
	public delegate void _DCoEcrComEvents_FileExtUpdEventHandler(int EcrNum, int ArtType, [MarshalAs(UnmanagedType.BStr)] string ArtCode, double Qty, double Value);

	/// <summary>
	/// As with FileExtEnq, whatever a handler leaves in a ref parameter such as pString or Abort is
	/// passed back to the control.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DCoEcrComEvents_InteractEventHandler(int EcrNum, [MarshalAs(UnmanagedType.BStr)] ref string pString);

	[ComVisible(false)]
	public delegate void _DCoEcrComEvents_ProgressCtrlEventHandler(int EcrNum, int Count, int Total, [MarshalAs(UnmanagedType.BStr)] string vString, [MarshalAs(UnmanagedType.I4)] ref int Abort);

	[ComVisible(false)]
	public delegate void _DCoEcrComEvents_StatusChangeEventHandler(int EcrNum, int Code, int Status, [MarshalAs(UnmanagedType.BStr)] string Info);
}
