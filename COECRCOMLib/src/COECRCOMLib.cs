using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace COECRCOMLib
{
/// <summary>
/// Each subscription gets its own sink helper with exactly one delegate field set, and the others
/// stay null. One component callback therefore reaches only the handler that helper was created
/// for.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
public sealed class _DCoEcrComEvents_SinkHelper : _DCoEcrComEvents
{
	public _DCoEcrComEvents_DataXEventHandler m_DataXDelegate;

	public _DCoEcrComEvents_DataYEventHandler m_DataYDelegate;

	public _DCoEcrComEvents_FileExtEnqEventHandler m_FileExtEnqDelegate;

	public _DCoEcrComEvents_FileExtUpdEventHandler m_FileExtUpdDelegate;

	public _DCoEcrComEvents_InteractEventHandler m_InteractDelegate;

	public _DCoEcrComEvents_ProgressCtrlEventHandler m_ProgressCtrlDelegate;

	public _DCoEcrComEvents_CommandCompleteEventHandler m_CommandCompleteDelegate;

	public _DCoEcrComEvents_StatusChangeEventHandler m_StatusChangeDelegate;

	/// <summary>
	/// Identifies this helper's Advise on the connection point and is what Unadvise needs to detach
	/// it. It stays 0 until Advise returns.
	/// </summary>
	public int m_dwCookie;

	//_DCoEcrComEvents Members:
	public void DataX(int EcrNum, string vString)
	{
		// A helper whose delegate for this event is null ignores the callback. This happens for
		// every helper registered for a different event, and for a callback arriving before the
		// delegate is assigned.
		if (m_DataXDelegate != null)
			m_DataXDelegate(EcrNum, vString);
	}
	public void DataY(int EcrNum, string vString)
	{
		if (m_DataYDelegate != null)
			m_DataYDelegate(EcrNum, vString);
	}
	/// <summary>
	/// Whatever the handler writes to pRecType and pRecord is passed back through the ref parameters. With no
	/// handler they are returned as received.
	/// </summary>
	public void FileExtEnq(int EcrNum, int ArtType, string ArtCode, double Qty, ref int pRecType, ref string pRecord)
	{
		if (m_FileExtEnqDelegate != null)
			m_FileExtEnqDelegate(EcrNum, ArtType, ArtCode, Qty, ref pRecType, ref pRecord);
	}
	public void FileExtUpd(int EcrNum, int ArtType, string ArtCode, double Qty, double Value)
	{
		if (m_FileExtUpdDelegate != null)
			m_FileExtUpdDelegate(EcrNum, ArtType, ArtCode, Qty, Value);
	}
	/// <summary>
	/// The handler may replace pString, and the new string goes back through the ref parameter.
	/// </summary>
	public void Interact(int EcrNum, ref string pString)
	{
		if (m_InteractDelegate != null)
			m_InteractDelegate(EcrNum, ref pString);
	}
	/// <summary>
	/// The handler may change Abort, and the new value goes back through the ref parameter. Without a
	/// handler Abort is unchanged.
	/// </summary>
	public void ProgressCtrl(int EcrNum, int Count, int Total, string vString, ref int Abort)
	{
		if (m_ProgressCtrlDelegate != null)
			m_ProgressCtrlDelegate(EcrNum, Count, Total, vString, ref Abort);
	}
	public void CommandComplete(int EcrNum, string ResultString, int ResultCode)
	{
		if (m_CommandCompleteDelegate != null)
			m_CommandCompleteDelegate(EcrNum, ResultString, ResultCode);
	}
	public void StatusChange(int EcrNum, int Code, int Status, string Info)
	{
		if (m_StatusChangeDelegate != null)
			m_StatusChangeDelegate(EcrNum, Code, Status, Info);
	}

	internal _DCoEcrComEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_DataXDelegate = null;
		m_DataYDelegate = null;
		m_FileExtEnqDelegate = null;
		m_FileExtUpdDelegate = null;
		m_InteractDelegate = null;
		m_ProgressCtrlDelegate = null;
		m_CommandCompleteDelegate = null;
		m_StatusChangeDelegate = null;
	}
}//class

/// <summary>
/// Provider of advice and unadvice services for _DCoEcrComEvents
/// </summary>
sealed partial class _DCoEcrComEvents_EventProvider : _DCoEcrComEvents_Event, IDisposable
{
	/// <summary>
	/// IConnectionPointContainer object.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>
	/// ArrayList of _DCoEcrComEvents_SinkHelper objects that hold event handlers.
	/// </summary>
	private ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// Object that implements _DCoEcrComEvents connection point.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Runs lazily on the first add after construction or after the last removal. It finds the
	/// connection point for the event interface identified by these bytes and starts an empty
	/// helper list. The ComTypes FindConnectionPoint returns nothing, so a failing result surfaces
	/// as an exception instead of a null pCP.
	/// </summary>
	private void Init()
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP=null;
		//Request _DCoEcrComEvents connection point.
		Guid tmpGuid=new Guid(new byte[] {
		197, 76, 203, 186,  27, 162, 213,  17, 133,  23,   0,  48,  79,   3, 178, 142});
		this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pCP);
		m_ConnectionPoint=(System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
		m_aEventSinkHelpers=new ArrayList();
	}

	/// <summary>
	/// Called by clients to register for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be called.</param>
	public void add_DataX(_DCoEcrComEvents_DataXEventHandler d)
	{
		// Tracking lockTaken lets the finally block exit the monitor only if Enter actually
		// acquired it, even if an exception interrupts Enter.
		bool lockTaken = false;
		try {
			System.Threading.Monitor.Enter(this, ref lockTaken);
			//Advise _DCoEcrComEvents connection point for event notification.
			if (null==m_ConnectionPoint) Init();

			// A new helper and cookie per add means adding the same delegate twice advises twice,
			// and it then takes two removes to detach it.
			_DCoEcrComEvents_SinkHelper tmpEventSinkHelper=new _DCoEcrComEvents_SinkHelper();
			int tmpCookie=0;

			// Advise runs before the delegate is stored. A callback arriving in between finds a
			// null delegate and is dropped. If Advise throws, the helper is never added to the
			// list.
			m_ConnectionPoint.Advise(tmpEventSinkHelper,out tmpCookie);

			tmpEventSinkHelper.m_dwCookie=tmpCookie;
			tmpEventSinkHelper.m_DataXDelegate=d;
			// Only helpers in this list can be found again by the remove methods to unadvise them.
			m_aEventSinkHelpers.Add(tmpEventSinkHelper);
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to remove registration for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be removed from receiving notifications.</param>
	public void remove_DataX(_DCoEcrComEvents_DataXEventHandler d)
	{
		bool lockTaken = false;
		try {
			_DCoEcrComEvents_SinkHelper tmpSink=null;
			System.Threading.Monitor.Enter(this, ref lockTaken);
			// A null list means nothing is registered, either never or not since the last removal
			// released the connection point. Removing then does nothing.
			if (null!=m_aEventSinkHelpers)
			{
				// Cnt is read before RemoveAt, so it still counts the helper being removed. The
				// loop breaks right after the removal, so it never indexes past the shortened
				// list.
				int Cnt=m_aEventSinkHelpers.Count;
				for (int i=0;i<Cnt;i++)
				{
					tmpSink=(_DCoEcrComEvents_SinkHelper) m_aEventSinkHelpers[i];
					// Delegate Equals compares target and method, so a new delegate built from the
					// same method and object matches. Only the first matching helper is removed
					// per call.
					if (null!=tmpSink.m_DataXDelegate && tmpSink.m_DataXDelegate.Equals(d))
					{
						//Remove the sink helper from m_aEventSinkHelpers
						m_aEventSinkHelpers.RemoveAt(i);

						//Unadvise _DCoEcrComEvents connection point.
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

						// Cnt above 1 means other helpers, for this or any other event, are still
						// advised, so the shared connection point must stay alive.
						if (1<Cnt)
							break;
						//Release the connection point
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						// After ReleaseComObject the connection point must not be used again.
						// Nulling it makes the next add call Init for a fresh one.
						m_ConnectionPoint=null;
						// A null list marks the provider as having no registrations, and the next
						// add's Init recreates it.
						m_aEventSinkHelpers=null;
						break;
					}
				}
			}		
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to register for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be called.</param>
	public void add_DataY(_DCoEcrComEvents_DataYEventHandler d)
	{
		bool lockTaken = false;
		try {
			System.Threading.Monitor.Enter(this, ref lockTaken);
			//Advise _DCoEcrComEvents connection point for event notification.
			if (null==m_ConnectionPoint) Init();

			// Same per-subscription helper and cookie scheme as add_DataX.
			_DCoEcrComEvents_SinkHelper tmpEventSinkHelper=new _DCoEcrComEvents_SinkHelper();
			int tmpCookie=0;

			m_ConnectionPoint.Advise(tmpEventSinkHelper,out tmpCookie);

			tmpEventSinkHelper.m_dwCookie=tmpCookie;
			tmpEventSinkHelper.m_DataYDelegate=d;
			m_aEventSinkHelpers.Add(tmpEventSinkHelper);
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to remove registration for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be removed from receiving notifications.</param>
	public void remove_DataY(_DCoEcrComEvents_DataYEventHandler d)
	{
		bool lockTaken = false;
		try {
			_DCoEcrComEvents_SinkHelper tmpSink=null;
			System.Threading.Monitor.Enter(this, ref lockTaken);
			// Same removal rules as remove_DataX: first match only, and the last helper removed
			// releases the connection point.
			if (null!=m_aEventSinkHelpers)
			{
				int Cnt=m_aEventSinkHelpers.Count;
				for (int i=0;i<Cnt;i++)
				{
					tmpSink=(_DCoEcrComEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (null!=tmpSink.m_DataYDelegate && tmpSink.m_DataYDelegate.Equals(d))
					{
						//Remove the sink helper from m_aEventSinkHelpers
						m_aEventSinkHelpers.RemoveAt(i);

						//Unadvise _DCoEcrComEvents connection point.
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

						if (1<Cnt)
							break;
						//Release the connection point
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers=null;
						break;
					}
				}
			}		
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to register for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be called.</param>
	public void add_FileExtEnq(_DCoEcrComEvents_FileExtEnqEventHandler d)
	{
		bool lockTaken = false;
		try {
			System.Threading.Monitor.Enter(this, ref lockTaken);
			//Advise _DCoEcrComEvents connection point for event notification.
			if (null==m_ConnectionPoint) Init();

			// Same per-subscription helper and cookie scheme as add_DataX.
			_DCoEcrComEvents_SinkHelper tmpEventSinkHelper=new _DCoEcrComEvents_SinkHelper();
			int tmpCookie=0;

			m_ConnectionPoint.Advise(tmpEventSinkHelper,out tmpCookie);

			tmpEventSinkHelper.m_dwCookie=tmpCookie;
			tmpEventSinkHelper.m_FileExtEnqDelegate=d;
			m_aEventSinkHelpers.Add(tmpEventSinkHelper);
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to remove registration for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be removed from receiving notifications.</param>
	public void remove_FileExtEnq(_DCoEcrComEvents_FileExtEnqEventHandler d)
	{
		bool lockTaken = false;
		try {
			_DCoEcrComEvents_SinkHelper tmpSink=null;
			System.Threading.Monitor.Enter(this, ref lockTaken);
			// Same removal rules as remove_DataX.
			if (null!=m_aEventSinkHelpers)
			{
				int Cnt=m_aEventSinkHelpers.Count;
				for (int i=0;i<Cnt;i++)
				{
					tmpSink=(_DCoEcrComEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (null!=tmpSink.m_FileExtEnqDelegate && tmpSink.m_FileExtEnqDelegate.Equals(d))
					{
						//Remove the sink helper from m_aEventSinkHelpers
						m_aEventSinkHelpers.RemoveAt(i);

						//Unadvise _DCoEcrComEvents connection point.
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

						if (1<Cnt)
							break;
						//Release the connection point
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers=null;
						break;
					}
				}
			}		
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to register for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be called.</param>
	public void add_FileExtUpd(_DCoEcrComEvents_FileExtUpdEventHandler d)
	{
		bool lockTaken = false;
		try {
			System.Threading.Monitor.Enter(this, ref lockTaken);
			//Advise _DCoEcrComEvents connection point for event notification.
			if (null==m_ConnectionPoint) Init();

			// Same per-subscription helper and cookie scheme as add_DataX.
			_DCoEcrComEvents_SinkHelper tmpEventSinkHelper=new _DCoEcrComEvents_SinkHelper();
			int tmpCookie=0;

			m_ConnectionPoint.Advise(tmpEventSinkHelper,out tmpCookie);

			tmpEventSinkHelper.m_dwCookie=tmpCookie;
			tmpEventSinkHelper.m_FileExtUpdDelegate=d;
			m_aEventSinkHelpers.Add(tmpEventSinkHelper);
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to remove registration for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be removed from receiving notifications.</param>
	public void remove_FileExtUpd(_DCoEcrComEvents_FileExtUpdEventHandler d)
	{
		bool lockTaken = false;
		try {
			_DCoEcrComEvents_SinkHelper tmpSink=null;
			System.Threading.Monitor.Enter(this, ref lockTaken);
			// Same removal rules as remove_DataX.
			if (null!=m_aEventSinkHelpers)
			{
				int Cnt=m_aEventSinkHelpers.Count;
				for (int i=0;i<Cnt;i++)
				{
					tmpSink=(_DCoEcrComEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (null!=tmpSink.m_FileExtUpdDelegate && tmpSink.m_FileExtUpdDelegate.Equals(d))
					{
						//Remove the sink helper from m_aEventSinkHelpers
						m_aEventSinkHelpers.RemoveAt(i);

						//Unadvise _DCoEcrComEvents connection point.
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

						if (1<Cnt)
							break;
						//Release the connection point
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers=null;
						break;
					}
				}
			}		
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to register for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be called.</param>
	public void add_Interact(_DCoEcrComEvents_InteractEventHandler d)
	{
		bool lockTaken = false;
		try {
			System.Threading.Monitor.Enter(this, ref lockTaken);
			//Advise _DCoEcrComEvents connection point for event notification.
			if (null==m_ConnectionPoint) Init();

			// Same per-subscription helper and cookie scheme as add_DataX.
			_DCoEcrComEvents_SinkHelper tmpEventSinkHelper=new _DCoEcrComEvents_SinkHelper();
			int tmpCookie=0;

			m_ConnectionPoint.Advise(tmpEventSinkHelper,out tmpCookie);

			tmpEventSinkHelper.m_dwCookie=tmpCookie;
			tmpEventSinkHelper.m_InteractDelegate=d;
			m_aEventSinkHelpers.Add(tmpEventSinkHelper);
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to remove registration for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be removed from receiving notifications.</param>
	public void remove_Interact(_DCoEcrComEvents_InteractEventHandler d)
	{
		bool lockTaken = false;
		try {
			_DCoEcrComEvents_SinkHelper tmpSink=null;
			System.Threading.Monitor.Enter(this, ref lockTaken);
			// Same removal rules as remove_DataX.
			if (null!=m_aEventSinkHelpers)
			{
				int Cnt=m_aEventSinkHelpers.Count;
				for (int i=0;i<Cnt;i++)
				{
					tmpSink=(_DCoEcrComEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (null!=tmpSink.m_InteractDelegate && tmpSink.m_InteractDelegate.Equals(d))
					{
						//Remove the sink helper from m_aEventSinkHelpers
						m_aEventSinkHelpers.RemoveAt(i);

						//Unadvise _DCoEcrComEvents connection point.
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

						if (1<Cnt)
							break;
						//Release the connection point
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers=null;
						break;
					}
				}
			}		
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to register for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be called.</param>
	public void add_ProgressCtrl(_DCoEcrComEvents_ProgressCtrlEventHandler d)
	{
		bool lockTaken = false;
		try {
			System.Threading.Monitor.Enter(this, ref lockTaken);
			//Advise _DCoEcrComEvents connection point for event notification.
			if (null==m_ConnectionPoint) Init();

			// Same per-subscription helper and cookie scheme as add_DataX.
			_DCoEcrComEvents_SinkHelper tmpEventSinkHelper=new _DCoEcrComEvents_SinkHelper();
			int tmpCookie=0;

			m_ConnectionPoint.Advise(tmpEventSinkHelper,out tmpCookie);

			tmpEventSinkHelper.m_dwCookie=tmpCookie;
			tmpEventSinkHelper.m_ProgressCtrlDelegate=d;
			m_aEventSinkHelpers.Add(tmpEventSinkHelper);
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to remove registration for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be removed from receiving notifications.</param>
	public void remove_ProgressCtrl(_DCoEcrComEvents_ProgressCtrlEventHandler d)
	{
		bool lockTaken = false;
		try {
			_DCoEcrComEvents_SinkHelper tmpSink=null;
			System.Threading.Monitor.Enter(this, ref lockTaken);
			// Same removal rules as remove_DataX.
			if (null!=m_aEventSinkHelpers)
			{
				int Cnt=m_aEventSinkHelpers.Count;
				for (int i=0;i<Cnt;i++)
				{
					tmpSink=(_DCoEcrComEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (null!=tmpSink.m_ProgressCtrlDelegate && tmpSink.m_ProgressCtrlDelegate.Equals(d))
					{
						//Remove the sink helper from m_aEventSinkHelpers
						m_aEventSinkHelpers.RemoveAt(i);

						//Unadvise _DCoEcrComEvents connection point.
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

						if (1<Cnt)
							break;
						//Release the connection point
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers=null;
						break;
					}
				}
			}		
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to register for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be called.</param>
	public void add_CommandComplete(_DCoEcrComEvents_CommandCompleteEventHandler d)
	{
		bool lockTaken = false;
		try {
			System.Threading.Monitor.Enter(this, ref lockTaken);
			//Advise _DCoEcrComEvents connection point for event notification.
			if (null==m_ConnectionPoint) Init();

			// Same per-subscription helper and cookie scheme as add_DataX.
			_DCoEcrComEvents_SinkHelper tmpEventSinkHelper=new _DCoEcrComEvents_SinkHelper();
			int tmpCookie=0;

			m_ConnectionPoint.Advise(tmpEventSinkHelper,out tmpCookie);

			tmpEventSinkHelper.m_dwCookie=tmpCookie;
			tmpEventSinkHelper.m_CommandCompleteDelegate=d;
			m_aEventSinkHelpers.Add(tmpEventSinkHelper);
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to remove registration for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be removed from receiving notifications.</param>
	public void remove_CommandComplete(_DCoEcrComEvents_CommandCompleteEventHandler d)
	{
		bool lockTaken = false;
		try {
			_DCoEcrComEvents_SinkHelper tmpSink=null;
			System.Threading.Monitor.Enter(this, ref lockTaken);
			// Same removal rules as remove_DataX.
			if (null!=m_aEventSinkHelpers)
			{
				int Cnt=m_aEventSinkHelpers.Count;
				for (int i=0;i<Cnt;i++)
				{
					tmpSink=(_DCoEcrComEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (null!=tmpSink.m_CommandCompleteDelegate && tmpSink.m_CommandCompleteDelegate.Equals(d))
					{
						//Remove the sink helper from m_aEventSinkHelpers
						m_aEventSinkHelpers.RemoveAt(i);

						//Unadvise _DCoEcrComEvents connection point.
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

						if (1<Cnt)
							break;
						//Release the connection point
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers=null;
						break;
					}
				}
			}		
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to register for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be called.</param>
	public void add_StatusChange(_DCoEcrComEvents_StatusChangeEventHandler d)
	{
		bool lockTaken = false;
		try {
			System.Threading.Monitor.Enter(this, ref lockTaken);
			//Advise _DCoEcrComEvents connection point for event notification.
			if (null==m_ConnectionPoint) Init();

			// Same per-subscription helper and cookie scheme as add_DataX.
			_DCoEcrComEvents_SinkHelper tmpEventSinkHelper=new _DCoEcrComEvents_SinkHelper();
			int tmpCookie=0;

			m_ConnectionPoint.Advise(tmpEventSinkHelper,out tmpCookie);

			tmpEventSinkHelper.m_dwCookie=tmpCookie;
			tmpEventSinkHelper.m_StatusChangeDelegate=d;
			m_aEventSinkHelpers.Add(tmpEventSinkHelper);
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}
	/// <summary>
	/// Called by clients to remove registration for notifications.
	/// </summary>
	/// <param name="d">Delegate to event handler to be removed from receiving notifications.</param>
	public void remove_StatusChange(_DCoEcrComEvents_StatusChangeEventHandler d)
	{
		bool lockTaken = false;
		try {
			_DCoEcrComEvents_SinkHelper tmpSink=null;
			System.Threading.Monitor.Enter(this, ref lockTaken);
			// Same removal rules as remove_DataX.
			if (null!=m_aEventSinkHelpers)
			{
				int Cnt=m_aEventSinkHelpers.Count;
				for (int i=0;i<Cnt;i++)
				{
					tmpSink=(_DCoEcrComEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (null!=tmpSink.m_StatusChangeDelegate && tmpSink.m_StatusChangeDelegate.Equals(d))
					{
						//Remove the sink helper from m_aEventSinkHelpers
						m_aEventSinkHelpers.RemoveAt(i);

						//Unadvise _DCoEcrComEvents connection point.
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

						if (1<Cnt)
							break;
						//Release the connection point
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint=null;
						m_aEventSinkHelpers=null;
						break;
					}
				}
			}		
		}
		finally {
			if (lockTaken) System.Threading.Monitor.Exit(this);
		}
	}

	#region Implementation of IDisposable

	/// <summary>
	/// Constructor for _DCoEcrComEvents_EventProvider.
	/// </summary>
	/// <param name="conn_cont">Object that implements IConnectionPointContainer interface.</param>
	public _DCoEcrComEvents_EventProvider(object conn_cont)
	{
		// For a COM object this cast queries for IConnectionPointContainer and throws
		// InvalidCastException if it is absent. No connection point is looked up here; that waits
		// for the first add.
		m_ConnectionPointContainer=(IConnectionPointContainer) conn_cont;
	}

	/// <summary>
	/// Called by clients to free resources.
	/// Only use this if you are finished with COECRCOMLib. This will force all event consumers to unregister
	/// </summary>
	public void Dispose()
	{
		// Make sure no objects leak out
		typeof(_DCoEcrComEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		// There's no point in finalizing
		GC.SuppressFinalize(this);
	}

	#endregion
}//class _DCoEcrComEvents_EventProvider

/// <summary>
/// The ComSourceInterfaces string lists source interfaces separated by nulls and ends with a double
/// null. The named interface is the one whose events are exposed through _DCoEcrComEvents_Event.
/// </summary>
[ComImport, Guid("BACB4CC6-A21B-11D5-8517-00304F03B28E"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("COECRCOMLib._DCoEcrComEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
public class CoEcrComClass : _DCoEcrCom, CoEcrCom, _DCoEcrComEvents_Event
{
	/// <summary>
	/// Every member is an extern InternalCall that the runtime forwards to the COM object. The
	/// DispId values must match the component's dispatch ids, and PreserveSig keeps each signature
	/// exactly as declared.
	/// </summary>
	[DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern int Open([MarshalAs(UnmanagedType.BStr)] string Options);
	[DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern int Close();
	[DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern int DirectIO(int Command, ref int pData, [MarshalAs(UnmanagedType.BStr)] ref string pString);
	[DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern int EcrStatus(int EcrNum);
	[DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern int EcrStatusEx(int EcrNum, [MarshalAs(UnmanagedType.BStr)] ref string pString);
	[DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern int EcrCmd([MarshalAs(UnmanagedType.BStr)] string Command, [MarshalAs(UnmanagedType.BStr)] ref string pResult);
	[DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern int EcrConfVal(int IdVal);
	[DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string EcrConfStr(int IdStr);
	[DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern void SODataX(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string vString);
	[DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern void SODataY(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string vString);
	[DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern void SOFileExtEnq(int EcrNum, int ArtType, [MarshalAs(UnmanagedType.BStr)] string ArtCode, double Qty, ref int pRecType, [MarshalAs(UnmanagedType.BStr)] ref string pRecord);
	[DispId(23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern void SOFileExtUpd(int EcrNum, int ArtType, [MarshalAs(UnmanagedType.BStr)] string ArtCode, double Qty, double Value);
	[DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern void SOInteract(int EcrNum, [MarshalAs(UnmanagedType.BStr)] ref string pString);
	[DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern void SOProgressCtrl(int EcrNum, int Count, int Total, [MarshalAs(UnmanagedType.BStr)] string vString, ref int Abort);
	[DispId(26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern void SOCommandComplete(int EcrNum, [MarshalAs(UnmanagedType.BStr)] string ResultString, int ResultCode);
	[DispId(27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern int SOProcessID();
	[DispId(28), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern void SOStatusChange(int EcrNum, int Code, int Status, [MarshalAs(UnmanagedType.BStr)] string Info);
	[DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern void AboutBox();

	[DispId(1)]
	public virtual extern string ControlObjectDescription { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
	[DispId(2)]
	public virtual extern int ControlObjectVersion { get; set; }
	[DispId(3)]
	public virtual extern int EventMask { get; set; }
	[DispId(4)]
	public virtual extern bool EnableTradDC { get; set; }
	[DispId(5)]
	public virtual extern int QuoteChar { get; set; }
	[DispId(6)]
	public virtual extern int SeparatorChar { get; set; }
	[DispId(7)]
	public virtual extern int OutEditOptions { get; set; }
	[DispId(8)]
	public virtual extern int ServiceObjectVersion { get; set; }
	[DispId(9)]
	public virtual extern int OperatingMode { get; set; }
	[DispId(10)]
	public virtual extern int Status { get; set; }
	[DispId(11)]
	public virtual extern int ResultCode { get; set; }
	public virtual extern event _DCoEcrComEvents_DataXEventHandler DataX;
	public virtual extern event _DCoEcrComEvents_DataYEventHandler DataY;
	public virtual extern event _DCoEcrComEvents_FileExtEnqEventHandler FileExtEnq;
	public virtual extern event _DCoEcrComEvents_FileExtUpdEventHandler FileExtUpd;
	public virtual extern event _DCoEcrComEvents_InteractEventHandler Interact;
	public virtual extern event _DCoEcrComEvents_ProgressCtrlEventHandler ProgressCtrl;
	public virtual extern event _DCoEcrComEvents_CommandCompleteEventHandler CommandComplete;
	public virtual extern event _DCoEcrComEvents_StatusChangeEventHandler StatusChange;

}//class CoEcrComClass
}
