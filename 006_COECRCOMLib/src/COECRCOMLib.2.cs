using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace COECRCOMLib
{
	[ComImport, Guid("BACB4CC4-A21B-11D5-8517-00304F03B28E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	public interface _DCoEcrCom
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
		int Open([MarshalAs(UnmanagedType.BStr)] string Options);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
		int Close();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
		int DirectIO(int Command, [MarshalAs(UnmanagedType.I4), In, Out] ref int pData, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
		int EcrStatus(int EcrNum);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
		int EcrStatusEx(int EcrNum, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pString);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
		int EcrCmd([MarshalAs(UnmanagedType.BStr)] string Command, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pResult);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
		int EcrConfVal(int IdVal);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EcrConfStr(int IdStr);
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
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		void AboutBox();
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("BACB4CC5-A21B-11D5-8517-00304F03B28E")]
	public interface _DCoEcrComEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		void DataX(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string vString);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		void DataY(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string vString);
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

	[ComVisible(false)]
	public delegate void _DCoEcrComEvents_InteractEventHandler(int EcrNum, [MarshalAs(UnmanagedType.BStr)] ref string pString);

	[ComVisible(false)]
	public delegate void _DCoEcrComEvents_ProgressCtrlEventHandler(int EcrNum, int Count, int Total, [MarshalAs(UnmanagedType.BStr)] string vString, [MarshalAs(UnmanagedType.I4)] ref int Abort);

	[ComVisible(false)]
	public delegate void _DCoEcrComEvents_StatusChangeEventHandler(int EcrNum, int Code, int Status, [MarshalAs(UnmanagedType.BStr)] string Info);
}
