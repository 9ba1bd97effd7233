/*
 * Wraps a COM ActiveX control, identified by a fixed CLSID, as a Windows Forms control by deriving
 * from AxHost. AxHost calls AttachInterfaces to store the live control object in ocx. Every
 * property and method then forwards to ocx, and each throws InvalidActiveXStateException while ocx
 * is still null. Events from the control reach .NET through a sink object that CreateSink connects
 * with a ConnectionPointCookie and DetachSink disconnects. The RaiseOn methods invoke the handler
 * lists that the eight public events keep, and each event has a small argument class holding its
 * values as public fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace AxCOECRCOMLib
{
    /// <summary>
    /// DefaultEvent makes the designer create a DataX handler when the control is double-clicked,
    /// and DesignTimeVisible lets the control show up on a design surface.
    /// </summary>
    [ DefaultEvent("DataX") ]
    [ DesignTimeVisible(true) ]
    [ System.Windows.Forms.AxHost.ClsidAttribute("{bacb4cc6-a21b-11d5-8517-00304f03b28e}")]
    public class AxCoEcrCom : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds, and the null check at the top of every public
        /// member depends on that. While it is null, any property or method call throws
        /// InvalidActiveXStateException instead of a NullReferenceException.
        /// </summary>
        private COECRCOMLib._DCoEcrCom ocx = null;
        /// <summary>
        /// Object handed to the connection point as the event sink. It is given this instance so
        /// that it has a host to report events to.
        /// </summary>
        private AxCoEcrComEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Holds the open connection-point link between ocx and the sink. DetachSink needs it to
        /// disconnect, and it stays null if CreateSink failed.
        /// </summary>
        private ConnectionPointCookie cookie = null;
        /// <summary>
        /// Each of these eight fields is the combined invocation list behind one public event. The
        /// add and remove accessors replace it atomically, and the matching RaiseOn method invokes
        /// it.
        /// </summary>
        private _DCoEcrComEvents_DataXEventHandler   _DCoEcrComEvents_DataXEvent = null;
        private _DCoEcrComEvents_DataYEventHandler   _DCoEcrComEvents_DataYEvent = null;
        private _DCoEcrComEvents_FileExtEnqEventHandler   _DCoEcrComEvents_FileExtEnqEvent = null;
        private _DCoEcrComEvents_FileExtUpdEventHandler   _DCoEcrComEvents_FileExtUpdEvent = null;
        private _DCoEcrComEvents_InteractEventHandler   _DCoEcrComEvents_InteractEvent = null;
        private _DCoEcrComEvents_ProgressCtrlEventHandler   _DCoEcrComEvents_ProgressCtrlEvent = null;
        private _DCoEcrComEvents_CommandCompleteEventHandler   _DCoEcrComEvents_CommandCompleteEvent = null;
        private _DCoEcrComEvents_StatusChangeEventHandler   _DCoEcrComEvents_StatusChangeEvent = null;

        /// <summary>
        /// The CLSID string tells AxHost which COM class to instantiate when the control's handle
        /// and underlying object are created, not when this constructor runs.
        /// </summary>
        public AxCoEcrCom() : base("bacb4cc6-a21b-11d5-8517-00304f03b28e")
        {
            // Registers AboutBox so that AxHost's about-box request calls it. That call throws if
            // the control object has not been attached yet.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// The dispatch IDs 0x1 through 0xb on the eleven properties tie each one to a member of
        /// the control's dispatch interface. Hidden keeps the forms designer from writing these
        /// values into generated initialization code.
        /// </summary>
        [DispId(0x00000001)]
        [ DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
        public virtual  string ControlObjectDescription 
        {
            get
            {
                // This guard appears in every getter, setter and method. It turns a call made
                // before AttachInterfaces, or after attaching failed, into an exception that names
                // the member and whether it was a get, set or invoke.
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlObjectDescription", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value comes straight from the control with nothing cached here, so each read
                // is a call into the COM object.
                return ocx.ControlObjectDescription;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlObjectDescription", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ControlObjectDescription = value;
            }
        }

        /// <summary>
        /// The getter casts the control's value to int, and the setter passes the int through
        /// unchanged.
        /// </summary>
        [DispId(0x00000002)]
        [ DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
        public virtual  int ControlObjectVersion 
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlObjectVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The explicit cast fixes the wrapper's return type at int whatever the interface
                // declares. If that value is already int, the cast does nothing.
                return (int)(ocx.ControlObjectVersion);
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlObjectVersion", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ControlObjectVersion = value;
            }
        }

        /// <summary>
        /// The setter forwards the value unchanged, with no range or bit check on this side. Any
        /// validation is left to the control.
        /// </summary>
        [DispId(0x00000003)]
        [ DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
        public virtual  int EventMask 
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EventMask", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (int)(ocx.EventMask);
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EventMask", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EventMask = value;
            }
        }

        /// <summary>
        /// The only bool property here. The getter casts the control's value to bool, and the
        /// setter passes a .NET bool to the control.
        /// </summary>
        [DispId(0x00000004)]
        [ DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
        public virtual  bool EnableTradDC 
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableTradDC", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // A cast from a value the control returns. If the declared type were not
                // convertible to bool, this line would fail at compile time rather than at run
                // time.
                return (bool)(ocx.EnableTradDC);
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableTradDC", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableTradDC = value;
            }
        }

        /// <summary>
        /// The value is stored as an int, not a char, so a caller that means a character must
        /// convert it, for example (int)'"' gives 34.
        /// </summary>
        [DispId(0x00000005)]
        [ DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
        public virtual  int QuoteChar 
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("QuoteChar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (int)(ocx.QuoteChar);
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("QuoteChar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.QuoteChar = value;
            }
        }

        /// <summary>
        /// Same int convention as QuoteChar. For instance, writing (int)';' passes 59 through to
        /// the control.
        /// </summary>
        [DispId(0x00000006)]
        [ DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
        public virtual  int SeparatorChar 
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SeparatorChar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (int)(ocx.SeparatorChar);
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SeparatorChar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SeparatorChar = value;
            }
        }

        /// <summary>
        /// A plain int passed both ways. Nothing in this class interprets or combines its bits.
        /// </summary>
        [DispId(0x00000007)]
        [ DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
        public virtual  int OutEditOptions 
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OutEditOptions", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (int)(ocx.OutEditOptions);
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OutEditOptions", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OutEditOptions = value;
            }
        }

        /// <summary>
        /// Readable and writable here in the same way as ControlObjectVersion, through its own
        /// dispatch ID 0x8.
        /// </summary>
        [DispId(0x00000008)]
        [ DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
        public virtual  int ServiceObjectVersion 
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ServiceObjectVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (int)(ocx.ServiceObjectVersion);
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ServiceObjectVersion", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ServiceObjectVersion = value;
            }
        }

        /// <summary>
        /// Read and written as a plain int without any check. The values it can take are defined by
        /// the control, not by this wrapper.
        /// </summary>
        [DispId(0x00000009)]
        [ DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
        public virtual  int OperatingMode 
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OperatingMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (int)(ocx.OperatingMode);
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OperatingMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OperatingMode = value;
            }
        }

        /// <summary>
        /// Even though it reads like an output, this property has a setter that writes to the
        /// control as well.
        /// </summary>
        [DispId(0x0000000a)]
        [ DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
        public virtual  int Status 
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Status", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (int)(ocx.Status);
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Status", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Status = value;
            }
        }

        /// <summary>
        /// Like Status, this property is writable as well as readable. The int-returning methods
        /// below pass back their own return values separately from it.
        /// </summary>
        [DispId(0x0000000b)]
        [ DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
        public virtual  int ResultCode 
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResultCode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (int)(ocx.ResultCode);
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResultCode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ResultCode = value;
            }
        }


        /// <summary>
        /// The add and remove accessors update the handler list without a lock. Each one reads the
        /// field, builds a new delegate, and publishes it only if the field still holds the
        /// delegate it read, retrying otherwise. The other seven events repeat this pattern for
        /// their own fields.
        /// </summary>
        public event _DCoEcrComEvents_DataXEventHandler DataX
        {
            add
            {
                // This first read is overwritten at the top of the loop. The loop body is where
                // the snapshot that actually counts is taken.
                _DCoEcrComEvents_DataXEventHandler oldEvent = _DCoEcrComEvents_DataXEvent;
                _DCoEcrComEvents_DataXEventHandler newEvent = null;
                do
                {
                    // Takes the snapshot that CompareExchange will compare against. Rereading on
                    // each pass is what lets a retry pick up another thread's update.
                    oldEvent = _DCoEcrComEvents_DataXEvent;
                    // Combine builds a new delegate and leaves oldEvent as it was. If value is
                    // null, the result is oldEvent itself, and if oldEvent is null, the result is
                    // just value.
                    newEvent = (_DCoEcrComEvents_DataXEventHandler)Delegate.Combine(oldEvent, value);
                }
                // CompareExchange returns the field's value before the swap. For example, if
                // thread A reads null and builds h1 while thread B stores h2, the call returns h2,
                // which differs from null, so A loops, rereads h2 and stores h2+h1 without
                // dropping B's handler.
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_DataXEvent, newEvent, oldEvent) != oldEvent);
            }
            remove
            {
                _DCoEcrComEvents_DataXEventHandler oldEvent = _DCoEcrComEvents_DataXEvent;
                _DCoEcrComEvents_DataXEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_DataXEvent;
                    // Remove takes out the last occurrence of value. If value was never added, it
                    // returns oldEvent unchanged, and if it removes the only handler, it returns
                    // null, which makes RaiseOnDataX skip the call.
                    newEvent = (_DCoEcrComEvents_DataXEventHandler)Delegate.Remove(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_DataXEvent, newEvent, oldEvent) != oldEvent);
            }
        }
        /// <summary>
        /// Same lock-free add and remove pattern as DataX, applied to the DataY handler field.
        /// </summary>
        public event _DCoEcrComEvents_DataYEventHandler DataY
        {
            add
            {
                _DCoEcrComEvents_DataYEventHandler oldEvent = _DCoEcrComEvents_DataYEvent;
                _DCoEcrComEvents_DataYEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_DataYEvent;
                    newEvent = (_DCoEcrComEvents_DataYEventHandler)Delegate.Combine(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_DataYEvent, newEvent, oldEvent) != oldEvent);
            }
            remove
            {
                _DCoEcrComEvents_DataYEventHandler oldEvent = _DCoEcrComEvents_DataYEvent;
                _DCoEcrComEvents_DataYEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_DataYEvent;
                    newEvent = (_DCoEcrComEvents_DataYEventHandler)Delegate.Remove(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_DataYEvent, newEvent, oldEvent) != oldEvent);
            }
        }
        /// <summary>
        /// Uses the same retry loop. Its argument class also carries pRecType and pRecord next to
        /// the item fields.
        /// </summary>
        public event _DCoEcrComEvents_FileExtEnqEventHandler FileExtEnq
        {
            add
            {
                _DCoEcrComEvents_FileExtEnqEventHandler oldEvent = _DCoEcrComEvents_FileExtEnqEvent;
                _DCoEcrComEvents_FileExtEnqEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_FileExtEnqEvent;
                    newEvent = (_DCoEcrComEvents_FileExtEnqEventHandler)Delegate.Combine(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_FileExtEnqEvent, newEvent, oldEvent) != oldEvent);
            }
            remove
            {
                _DCoEcrComEvents_FileExtEnqEventHandler oldEvent = _DCoEcrComEvents_FileExtEnqEvent;
                _DCoEcrComEvents_FileExtEnqEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_FileExtEnqEvent;
                    newEvent = (_DCoEcrComEvents_FileExtEnqEventHandler)Delegate.Remove(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_FileExtEnqEvent, newEvent, oldEvent) != oldEvent);
            }
        }
        /// <summary>
        /// Same pattern, and its arguments carry a quantity and a value as doubles.
        /// </summary>
        public event _DCoEcrComEvents_FileExtUpdEventHandler FileExtUpd
        {
            add
            {
                _DCoEcrComEvents_FileExtUpdEventHandler oldEvent = _DCoEcrComEvents_FileExtUpdEvent;
                _DCoEcrComEvents_FileExtUpdEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_FileExtUpdEvent;
                    newEvent = (_DCoEcrComEvents_FileExtUpdEventHandler)Delegate.Combine(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_FileExtUpdEvent, newEvent, oldEvent) != oldEvent);
            }
            remove
            {
                _DCoEcrComEvents_FileExtUpdEventHandler oldEvent = _DCoEcrComEvents_FileExtUpdEvent;
                _DCoEcrComEvents_FileExtUpdEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_FileExtUpdEvent;
                    newEvent = (_DCoEcrComEvents_FileExtUpdEventHandler)Delegate.Remove(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_FileExtUpdEvent, newEvent, oldEvent) != oldEvent);
            }
        }
        /// <summary>
        /// Same pattern for the Interact handler field.
        /// </summary>
        public event _DCoEcrComEvents_InteractEventHandler Interact
        {
            add
            {
                _DCoEcrComEvents_InteractEventHandler oldEvent = _DCoEcrComEvents_InteractEvent;
                _DCoEcrComEvents_InteractEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_InteractEvent;
                    newEvent = (_DCoEcrComEvents_InteractEventHandler)Delegate.Combine(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_InteractEvent, newEvent, oldEvent) != oldEvent);
            }
            remove
            {
                _DCoEcrComEvents_InteractEventHandler oldEvent = _DCoEcrComEvents_InteractEvent;
                _DCoEcrComEvents_InteractEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_InteractEvent;
                    newEvent = (_DCoEcrComEvents_InteractEventHandler)Delegate.Remove(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_InteractEvent, newEvent, oldEvent) != oldEvent);
            }
        }
        /// <summary>
        /// Same pattern, and its argument class has an abort field.
        /// </summary>
        public event _DCoEcrComEvents_ProgressCtrlEventHandler ProgressCtrl
        {
            add
            {
                _DCoEcrComEvents_ProgressCtrlEventHandler oldEvent = _DCoEcrComEvents_ProgressCtrlEvent;
                _DCoEcrComEvents_ProgressCtrlEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_ProgressCtrlEvent;
                    newEvent = (_DCoEcrComEvents_ProgressCtrlEventHandler)Delegate.Combine(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_ProgressCtrlEvent, newEvent, oldEvent) != oldEvent);
            }
            remove
            {
                _DCoEcrComEvents_ProgressCtrlEventHandler oldEvent = _DCoEcrComEvents_ProgressCtrlEvent;
                _DCoEcrComEvents_ProgressCtrlEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_ProgressCtrlEvent;
                    newEvent = (_DCoEcrComEvents_ProgressCtrlEventHandler)Delegate.Remove(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_ProgressCtrlEvent, newEvent, oldEvent) != oldEvent);
            }
        }
        /// <summary>
        /// Same pattern for the CommandComplete handler field.
        /// </summary>
        public event _DCoEcrComEvents_CommandCompleteEventHandler CommandComplete
        {
            add
            {
                _DCoEcrComEvents_CommandCompleteEventHandler oldEvent = _DCoEcrComEvents_CommandCompleteEvent;
                _DCoEcrComEvents_CommandCompleteEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_CommandCompleteEvent;
                    newEvent = (_DCoEcrComEvents_CommandCompleteEventHandler)Delegate.Combine(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_CommandCompleteEvent, newEvent, oldEvent) != oldEvent);
            }
            remove
            {
                _DCoEcrComEvents_CommandCompleteEventHandler oldEvent = _DCoEcrComEvents_CommandCompleteEvent;
                _DCoEcrComEvents_CommandCompleteEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_CommandCompleteEvent;
                    newEvent = (_DCoEcrComEvents_CommandCompleteEventHandler)Delegate.Remove(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_CommandCompleteEvent, newEvent, oldEvent) != oldEvent);
            }
        }
        /// <summary>
        /// The last of the eight events. It repeats the lock-free add and remove pattern on its own
        /// field.
        /// </summary>
        public event _DCoEcrComEvents_StatusChangeEventHandler StatusChange
        {
            add
            {
                _DCoEcrComEvents_StatusChangeEventHandler oldEvent = _DCoEcrComEvents_StatusChangeEvent;
                _DCoEcrComEvents_StatusChangeEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_StatusChangeEvent;
                    newEvent = (_DCoEcrComEvents_StatusChangeEventHandler)Delegate.Combine(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_StatusChangeEvent, newEvent, oldEvent) != oldEvent);
            }
            remove
            {
                _DCoEcrComEvents_StatusChangeEventHandler oldEvent = _DCoEcrComEvents_StatusChangeEvent;
                _DCoEcrComEvents_StatusChangeEventHandler newEvent = null;
                do
                {
                    oldEvent = _DCoEcrComEvents_StatusChangeEvent;
                    newEvent = (_DCoEcrComEvents_StatusChangeEventHandler)Delegate.Remove(oldEvent, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange(
                    ref _DCoEcrComEvents_StatusChangeEvent, newEvent, oldEvent) != oldEvent);
            }
        }
        /// <summary>
        /// Passes the options string unchanged and returns the control's int result. Nothing here
        /// checks whether the control is already open.
        /// </summary>
        public virtual  int Open(string options)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
                // The result is cast to int and returned without interpretation. Callers must
                // compare it against the control's own result codes.
                returnValue = (int)(ocx.Open(options));
            return returnValue;
        }
        /// <summary>
        /// Takes no arguments and returns the control's int result cast to int.
        /// </summary>
        public virtual  int Close()
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
                returnValue = (int)(ocx.Close());
            return returnValue;
        }
        /// <summary>
        /// pData and pString go in by reference, so whatever the control writes to them is visible
        /// to the caller after the call returns.
        /// </summary>
        public virtual  int DirectIO(int command, ref int pData, ref string pString)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DirectIO", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
                returnValue = (int)(ocx.DirectIO(command, ref pData, ref pString));
            return returnValue;
        }
        /// <summary>
        /// Takes an ecrNum and returns the control's int answer for it.
        /// </summary>
        public virtual  int EcrStatus(int ecrNum)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EcrStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
                returnValue = (int)(ocx.EcrStatus(ecrNum));
            return returnValue;
        }
        /// <summary>
        /// Like EcrStatus, except that pString is passed by reference and can come back holding
        /// text the control wrote.
        /// </summary>
        public virtual  int EcrStatusEx(int ecrNum, ref string pString)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EcrStatusEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
                returnValue = (int)(ocx.EcrStatusEx(ecrNum, ref pString));
            return returnValue;
        }
        /// <summary>
        /// Sends the command string to the control. Output comes back both in the int return value
        /// and in pResult through the by-reference parameter.
        /// </summary>
        public virtual  int EcrCmd(string command, ref string pResult)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EcrCmd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
                returnValue = (int)(ocx.EcrCmd(command, ref pResult));
            return returnValue;
        }
        /// <summary>
        /// Looks up an int by idVal and returns whatever int the control gives.
        /// </summary>
        public virtual  int EcrConfVal(int idVal)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EcrConfVal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
                returnValue = (int)(ocx.EcrConfVal(idVal));
            return returnValue;
        }
        /// <summary>
        /// The only method that returns a string. The control's value is cast to string and
        /// returned.
        /// </summary>
        public virtual  string EcrConfStr(int idStr)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EcrConfStr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue;
                returnValue = (string)(ocx.EcrConfStr(idStr));
            return returnValue;
        }
        /// <summary>
        /// Returns nothing, so any outcome can only be seen through the control's own state or
        /// events.
        /// </summary>
        public virtual  void SODataX(int ecrNum, string vString)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SODataX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SODataX(ecrNum, vString);
        }
        /// <summary>
        /// Same shape as SODataX: an ecrNum and a string, with no return value.
        /// </summary>
        public virtual  void SODataY(int ecrNum, string vString)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SODataY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SODataY(ecrNum, vString);
        }
        /// <summary>
        /// pRecType and pRecord are passed by reference and can be changed by the control. They use
        /// the same names as the writable fields of _DCoEcrComEvents_FileExtEnqEvent.
        /// </summary>
        public virtual  void SOFileExtEnq(int ecrNum, int artType, string artCode, double qty, ref int pRecType, ref string pRecord)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SOFileExtEnq", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SOFileExtEnq(ecrNum, artType, artCode, qty, ref pRecType, ref pRecord);
        }
        /// <summary>
        /// Every argument is passed by value, so nothing comes back to the caller.
        /// </summary>
        public virtual  void SOFileExtUpd(int ecrNum, int artType, string artCode, double qty, double value)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SOFileExtUpd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SOFileExtUpd(ecrNum, artType, artCode, qty, value);
        }
        /// <summary>
        /// pString is by reference, so the caller's variable can be changed by the call.
        /// </summary>
        public virtual  void SOInteract(int ecrNum, ref string pString)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SOInteract", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SOInteract(ecrNum, ref pString);
        }
        /// <summary>
        /// abort is the only by-reference parameter here. After the call, the caller sees whatever
        /// value the control left in it.
        /// </summary>
        public virtual  void SOProgressCtrl(int ecrNum, int count, int total, string vString, ref int abort)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SOProgressCtrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SOProgressCtrl(ecrNum, count, total, vString, ref abort);
        }
        /// <summary>
        /// Forwards ecrNum, resultString and resultCode unchanged, matching the fields of
        /// _DCoEcrComEvents_CommandCompleteEvent.
        /// </summary>
        public virtual  void SOCommandComplete(int ecrNum, string resultString, int resultCode)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SOCommandComplete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SOCommandComplete(ecrNum, resultString, resultCode);
        }
        /// <summary>
        /// Takes no arguments and returns the control's int result.
        /// </summary>
        public virtual  int SOProcessID()
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SOProcessID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
                returnValue = (int)(ocx.SOProcessID());
            return returnValue;
        }
        /// <summary>
        /// Its four arguments line up, in the same order, with the fields of
        /// _DCoEcrComEvents_StatusChangeEvent.
        /// </summary>
        public virtual  void SOStatusChange(int ecrNum, int code, int status, string info)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SOStatusChange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SOStatusChange(ecrNum, code, status, info);
        }
        /// <summary>
        /// Also reached through the delegate registered in the constructor. Like every other
        /// member, it throws if ocx is null.
        /// </summary>
        public virtual  void AboutBox()
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        //Helper methods
        
        protected override void CreateSink()
        {
            // Any exception while building the sink or connecting it is caught and ignored. In
            // that case cookie can stay null and no control events arrive, but the control itself
            // keeps working.
            try
            {
                // A new sink is created on each call, and the previous one is replaced.
                eventMulticaster = new AxCoEcrComEventMulticaster(this);
                // Connects the sink to the control's connection point for the _DCoEcrComEvents
                // interface. It passes ocx, so it relies on AttachInterfaces having set ocx
                // already.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(COECRCOMLib._DCoEcrComEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        
        /// <summary>
        /// Undoes CreateSink. Exceptions here are ignored too, so a later disconnect attempt is not
        /// affected by a failed one.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this line throws a NullReferenceException, and
                // the catch below absorbs it.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the underlying COM object exists. It is the only place in this
        /// class that assigns ocx.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx fails or the object does not implement _DCoEcrCom, the cast throws,
                // the exception is ignored, and ocx stays null. Every forwarded member then throws
                // InvalidActiveXStateException.
                ocx = (COECRCOMLib._DCoEcrCom)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can fire the event. When no handler is attached,
        /// the call does nothing.
        /// </summary>
        internal void RaiseOnDataX(object sender, _DCoEcrComEvents_DataXEvent e)
        {
            // Handlers run on the caller's thread in the order they were added, and an exception
            // from one of them stops the rest from running.
            if (_DCoEcrComEvents_DataXEvent != null) _DCoEcrComEvents_DataXEvent(sender, e);
        }
        /// <summary>
        /// Fires DataY in the same way and passes sender and e through unchanged.
        /// </summary>
        internal void RaiseOnDataY(object sender, _DCoEcrComEvents_DataYEvent e)
        {
            if (_DCoEcrComEvents_DataYEvent != null) _DCoEcrComEvents_DataYEvent(sender, e);
        }
        /// <summary>
        /// The e object is shared by every handler in the list, so a change one handler makes to
        /// its public fields is seen by the handlers after it.
        /// </summary>
        internal void RaiseOnFileExtEnq(object sender, _DCoEcrComEvents_FileExtEnqEvent e)
        {
            if (_DCoEcrComEvents_FileExtEnqEvent != null) _DCoEcrComEvents_FileExtEnqEvent(sender, e);
        }
        /// <summary>
        /// Fires FileExtUpd in the same way.
        /// </summary>
        internal void RaiseOnFileExtUpd(object sender, _DCoEcrComEvents_FileExtUpdEvent e)
        {
            if (_DCoEcrComEvents_FileExtUpdEvent != null) _DCoEcrComEvents_FileExtUpdEvent(sender, e);
        }
        /// <summary>
        /// Fires Interact, passing one argument object to all of its handlers.
        /// </summary>
        internal void RaiseOnInteract(object sender, _DCoEcrComEvents_InteractEvent e)
        {
            if (_DCoEcrComEvents_InteractEvent != null) _DCoEcrComEvents_InteractEvent(sender, e);
        }
        /// <summary>
        /// Every ProgressCtrl handler gets the same argument object, including its writable abort
        /// field.
        /// </summary>
        internal void RaiseOnProgressCtrl(object sender, _DCoEcrComEvents_ProgressCtrlEvent e)
        {
            if (_DCoEcrComEvents_ProgressCtrlEvent != null) _DCoEcrComEvents_ProgressCtrlEvent(sender, e);
        }
        /// <summary>
        /// Fires CommandComplete in the same way.
        /// </summary>
        internal void RaiseOnCommandComplete(object sender, _DCoEcrComEvents_CommandCompleteEvent e)
        {
            if (_DCoEcrComEvents_CommandCompleteEvent != null) _DCoEcrComEvents_CommandCompleteEvent(sender, e);
        }
        /// <summary>
        /// Fires StatusChange in the same way.
        /// </summary>
        internal void RaiseOnStatusChange(object sender, _DCoEcrComEvents_StatusChangeEvent e)
        {
            if (_DCoEcrComEvents_StatusChangeEvent != null) _DCoEcrComEvents_StatusChangeEvent(sender, e);
        }
    }
    /// <summary>
    /// Carries the DataX arguments. The fields are public and writable, and the constructor stores
    /// its parameters in them in the same order.
    /// </summary>
    public class _DCoEcrComEvents_DataXEvent
    {
        public int ecrNum;
        public string vString;
        public _DCoEcrComEvents_DataXEvent(int ecrNum, string vString)
        {
            this.ecrNum = ecrNum;
            this.vString = vString;
        }
    }
    /// <summary>
    /// Same two fields as the DataX arguments, used for the DataY event.
    /// </summary>
    public class _DCoEcrComEvents_DataYEvent
    {
        public int ecrNum;
        public string vString;
        public _DCoEcrComEvents_DataYEvent(int ecrNum, string vString)
        {
            this.ecrNum = ecrNum;
            this.vString = vString;
        }
    }
    /// <summary>
    /// Carries the FileExtEnq arguments. Its six fields match the parameters of SOFileExtEnq, both
    /// in names and in order.
    /// </summary>
    public class _DCoEcrComEvents_FileExtEnqEvent
    {
        public int ecrNum;
        public int artType;
        public string artCode;
        public double qty;
        /// <summary>
        /// In SOFileExtEnq the parameters with this name and pRecord are by reference. Here they
        /// are ordinary writable fields that start with whatever the constructor was given.
        /// </summary>
        public int pRecType;
        public string pRecord;
        public _DCoEcrComEvents_FileExtEnqEvent(int ecrNum, int artType, string artCode, double qty, int pRecType, string pRecord)
        {
            this.ecrNum = ecrNum;
            this.artType = artType;
            this.artCode = artCode;
            this.qty = qty;
            this.pRecType = pRecType;
            this.pRecord = pRecord;
        }
    }
    /// <summary>
    /// Carries the FileExtUpd arguments. Both qty and value are doubles.
    /// </summary>
    public class _DCoEcrComEvents_FileExtUpdEvent
    {
        public int ecrNum;
        public int artType;
        public string artCode;
        public double qty;
        public double value;
        public _DCoEcrComEvents_FileExtUpdEvent(int ecrNum, int artType, string artCode, double qty, double value)
        {
            this.ecrNum = ecrNum;
            this.artType = artType;
            this.artCode = artCode;
            this.qty = qty;
            this.value = value;
        }
    }
    /// <summary>
    /// Carries the Interact arguments. pString is a plain field here, while it is by reference in
    /// SOInteract.
    /// </summary>
    public class _DCoEcrComEvents_InteractEvent
    {
        public int ecrNum;
        public string pString;
        public _DCoEcrComEvents_InteractEvent(int ecrNum, string pString)
        {
            this.ecrNum = ecrNum;
            this.pString = pString;
        }
    }
    /// <summary>
    /// Carries the ProgressCtrl arguments, with count and total stored as ints.
    /// </summary>
    public class _DCoEcrComEvents_ProgressCtrlEvent
    {
        public int ecrNum;
        public int count;
        public int total;
        public string vString;
        /// <summary>
        /// This field keeps its constructor value until a handler assigns it. It matches the
        /// by-reference abort parameter of SOProgressCtrl.
        /// </summary>
        public int abort;
        public _DCoEcrComEvents_ProgressCtrlEvent(int ecrNum, int count, int total, string vString, int abort)
        {
            this.ecrNum = ecrNum;
            this.count = count;
            this.total = total;
            this.vString = vString;
            this.abort = abort;
        }
    }
    /// <summary>
    /// Carries the CommandComplete arguments. resultCode here is a separate field from the
    /// ResultCode property on the control.
    /// </summary>
    public class _DCoEcrComEvents_CommandCompleteEvent
    {
        public int ecrNum;
        public string resultString;
        public int resultCode;
        public _DCoEcrComEvents_CommandCompleteEvent(int ecrNum, string resultString, int resultCode)
        {
            this.ecrNum = ecrNum;
            this.resultString = resultString;
            this.resultCode = resultCode;
        }
    }
    /// <summary>
    /// Carries the StatusChange arguments. code and status are separate ints, in the same order as
    /// the parameters of SOStatusChange.
    /// </summary>
    public class _DCoEcrComEvents_StatusChangeEvent
    {
        public int ecrNum;
        public int code;
        public int status;
        public string info;
        public _DCoEcrComEvents_StatusChangeEvent(int ecrNum, int code, int status, string info)
        {
            this.ecrNum = ecrNum;
            this.code = code;
            this.status = status;
            this.info = info;
        }
    }

}
