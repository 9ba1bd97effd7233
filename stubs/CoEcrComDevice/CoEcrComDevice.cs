// Stand-in for the fiscal printer's COM control (the CoEcrCom ActiveX, CLSID bacb4cc6-...): there is no COM and no
// printer here. It keeps the control's properties, takes commands while it is open, writes them to a journal, and
// raises the control's events both on its connection point (what the ActiveX wrapper advises) and as .NET events.
// The SOxxx methods are the service object's side: each raises the matching event to whoever listens.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace COECRCOMLib
{
	public class CoEcrComDevice : CoEcrCom, IConnectionPointContainer, IConnectionPoint
	{
		public const int EcrOk = 0;
		public const int EcrNotOpen = 101;
		public const int EcrAlreadyOpen = 106;

		private readonly Dictionary<int, _DCoEcrComEvents> sinks = new Dictionary<int, _DCoEcrComEvents>();
		private int nextCookie = 1;
		private bool opened;

		/// <summary>Options of the last Open, and every command the device was given, in order.</summary>
		public string OpenOptions { get; private set; }
		public List<string> Journal { get; } = new List<string>();
		/// <summary>Values that EcrConfVal/EcrConfStr answer, by id.</summary>
		public Dictionary<int, int> ConfValues { get; } = new Dictionary<int, int>();
		public Dictionary<int, string> ConfStrings { get; } = new Dictionary<int, string>();

		public string ControlObjectDescription { get; set; } = "CoEcrCom device stand-in";
		public int ControlObjectVersion { get; set; } = 1;
		public int EventMask { get; set; } = -1;
		public bool EnableTradDC { get; set; }
		public int QuoteChar { get; set; } = '"';
		public int SeparatorChar { get; set; } = ',';
		public int OutEditOptions { get; set; }
		public int ServiceObjectVersion { get; set; } = 1;
		public int OperatingMode { get; set; }
		public int Status { get; set; } = EcrNotOpen;
		public int ResultCode { get; set; }

		public event _DCoEcrComEvents_DataXEventHandler DataX;
		public event _DCoEcrComEvents_DataYEventHandler DataY;
		public event _DCoEcrComEvents_FileExtEnqEventHandler FileExtEnq;
		public event _DCoEcrComEvents_FileExtUpdEventHandler FileExtUpd;
		public event _DCoEcrComEvents_InteractEventHandler Interact;
		public event _DCoEcrComEvents_ProgressCtrlEventHandler ProgressCtrl;
		public event _DCoEcrComEvents_CommandCompleteEventHandler CommandComplete;
		public event _DCoEcrComEvents_StatusChangeEventHandler StatusChange;

		public int Open(string Options)
		{
			if (opened)
				return ResultCode = EcrAlreadyOpen;
			opened = true;
			OpenOptions = Options;
			Status = EcrOk;
			SOStatusChange(1, 1, Status, Options);
			return ResultCode = EcrOk;
		}

		public int Close()
		{
			if (!opened)
				return ResultCode = EcrNotOpen;
			opened = false;
			Status = EcrNotOpen;
			SOStatusChange(1, 0, Status, "");
			return ResultCode = EcrOk;
		}

		public int DirectIO(int Command, ref int pData, ref string pString)
		{
			if (!opened)
				return ResultCode = EcrNotOpen;
			Journal.Add("DirectIO " + Command + " " + pData + " " + pString);
			return ResultCode = EcrOk;
		}

		public int EcrStatus(int EcrNum)
		{
			return Status;
		}

		public int EcrStatusEx(int EcrNum, ref string pString)
		{
			pString = (opened ? "OPEN" : "CLOSED") + (char)SeparatorChar + Journal.Count;
			return Status;
		}

		/// <summary>The command goes to the journal; its completion comes back as CommandComplete.</summary>
		public int EcrCmd(string Command, ref string pResult)
		{
			if (!opened)
				return ResultCode = EcrNotOpen;
			Journal.Add(Command);
			pResult = Journal.Count.ToString();
			ResultCode = EcrOk;
			SOCommandComplete(1, pResult, ResultCode);
			return ResultCode;
		}

		public int EcrConfVal(int IdVal)
		{
			int value;
			return ConfValues.TryGetValue(IdVal, out value) ? value : 0;
		}

		public string EcrConfStr(int IdStr)
		{
			string value;
			return ConfStrings.TryGetValue(IdStr, out value) ? value : "";
		}

		public void SODataX(int EcrNum, string vString)
		{
			DataX?.Invoke(EcrNum, vString);
			foreach (var sink in Sinks()) sink.DataX(EcrNum, vString);
		}

		public void SODataY(int EcrNum, string vString)
		{
			DataY?.Invoke(EcrNum, vString);
			foreach (var sink in Sinks()) sink.DataY(EcrNum, vString);
		}

		public void SOFileExtEnq(int EcrNum, int ArtType, string ArtCode, double Qty, ref int pRecType, ref string pRecord)
		{
			FileExtEnq?.Invoke(EcrNum, ArtType, ArtCode, Qty, ref pRecType, ref pRecord);
			foreach (var sink in Sinks()) sink.FileExtEnq(EcrNum, ArtType, ArtCode, Qty, ref pRecType, ref pRecord);
		}

		public void SOFileExtUpd(int EcrNum, int ArtType, string ArtCode, double Qty, double Value)
		{
			FileExtUpd?.Invoke(EcrNum, ArtType, ArtCode, Qty, Value);
			foreach (var sink in Sinks()) sink.FileExtUpd(EcrNum, ArtType, ArtCode, Qty, Value);
		}

		public void SOInteract(int EcrNum, ref string pString)
		{
			Interact?.Invoke(EcrNum, ref pString);
			foreach (var sink in Sinks()) sink.Interact(EcrNum, ref pString);
		}

		public void SOProgressCtrl(int EcrNum, int Count, int Total, string vString, ref int Abort)
		{
			ProgressCtrl?.Invoke(EcrNum, Count, Total, vString, ref Abort);
			foreach (var sink in Sinks()) sink.ProgressCtrl(EcrNum, Count, Total, vString, ref Abort);
		}

		public void SOCommandComplete(int EcrNum, string ResultString, int ResultCode)
		{
			CommandComplete?.Invoke(EcrNum, ResultString, ResultCode);
			foreach (var sink in Sinks()) sink.CommandComplete(EcrNum, ResultString, ResultCode);
		}

		public int SOProcessID()
		{
			return System.Diagnostics.Process.GetCurrentProcess().Id;
		}

		public void SOStatusChange(int EcrNum, int Code, int Status, string Info)
		{
			StatusChange?.Invoke(EcrNum, Code, Status, Info);
			foreach (var sink in Sinks()) sink.StatusChange(EcrNum, Code, Status, Info);
		}

		public void AboutBox()
		{
		}

		private List<_DCoEcrComEvents> Sinks()
		{
			lock (sinks) return new List<_DCoEcrComEvents>(sinks.Values);
		}

		// The one connection point of the control: its source interface _DCoEcrComEvents.
		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotSupportedException();
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			// An unknown interface id throws ArgumentException, which COM callers see as
			// E_INVALIDARG, whereas a COM connection point container answers
			// CONNECT_E_NOCONNECTION.
			if (riid != typeof(_DCoEcrComEvents).GUID)
				throw new ArgumentException("CONNECT_E_NOCONNECTION", "riid");
			ppCP = this;
		}

		public void GetConnectionInterface(out Guid pIID)
		{
			pIID = typeof(_DCoEcrComEvents).GUID;
		}

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
		{
			ppCPC = this;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			var sink = pUnkSink as _DCoEcrComEvents;
			// Through COM interop, a sink without the event interface gets InvalidCastException,
			// seen as E_NOINTERFACE, whereas a COM connection point answers
			// CONNECT_E_CANNOTCONNECT.
			if (sink == null)
				throw new InvalidCastException("CONNECT_E_CANNOTCONNECT");
			lock (sinks)
			{
				pdwCookie = nextCookie++;
				sinks.Add(pdwCookie, sink);
			}
		}

		public void Unadvise(int dwCookie)
		{
			lock (sinks) sinks.Remove(dwCookie);
		}

		public void EnumConnections(out IEnumConnections ppEnum)
		{
			throw new NotSupportedException();
		}
	}
}
