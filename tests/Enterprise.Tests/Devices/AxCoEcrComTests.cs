using System;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxCOECRCOMLib;
using COECRCOMLib;
using Xunit;

namespace Enterprise.Tests.Devices
{
    public class AxCoEcrComTests
    {
        // What ActiveX hosting does with the wrapper: AxHost creates the control's COM object (here the device
        // stand-in) and keeps it where GetOcx() reads it, then calls the wrapper's AttachInterfaces and CreateSink.
        // Mono's AxHost creates no COM object and its ConnectionPointCookie is not implemented (CreateSink swallows
        // that), so the object is put in place here, and the Advise that ConnectionPointCookie makes on Windows
        // is made here for the wrapper's own event multicaster.
        static void Host(AxCoEcrCom ax, object device)
        {
            const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(AxHost).GetField("instance", any).SetValue(ax, device);
            typeof(AxCoEcrCom).GetMethod("AttachInterfaces", any).Invoke(ax, null);
            typeof(AxCoEcrCom).GetMethod("CreateSink", any).Invoke(ax, null);
            if (typeof(AxCoEcrCom).GetField("cookie", any).GetValue(ax) == null)
            {
                Guid iid = typeof(_DCoEcrComEvents).GUID;
                IConnectionPoint cp;
                ((IConnectionPointContainer)device).FindConnectionPoint(ref iid, out cp);
                int cookie;
                cp.Advise(typeof(AxCoEcrCom).GetField("eventMulticaster", any).GetValue(ax), out cookie);
            }
        }

        [Fact]
        public void Wrapper_OpensSendsCommandReadsStatus_AndGetsTheCompletionBack()
        {
            var device = new CoEcrComDevice();
            var ax = new AxCoEcrCom();
            Host(ax, device);
            _DCoEcrComEvents_CommandCompleteEvent completed = null;
            object sender = null;
            ax.CommandComplete += (s, e) => { sender = s; completed = e; };

            ax.EventMask = 7;
            Assert.Equal(0, ax.Open("COM1:9600"));
            string result = null;
            Assert.Equal(0, ax.EcrCmd("=R1/$150/*1", ref result));
            string status = null;
            int code = ax.EcrStatusEx(1, ref status);

            Assert.Equal(7, device.EventMask);
            Assert.Equal("COM1:9600", device.OpenOptions);
            Assert.Equal(new[] { "=R1/$150/*1" }, device.Journal);
            Assert.Equal(0, code);
            Assert.Equal("OPEN,1", status);
            Assert.Same(ax, sender);
            Assert.Equal(result, completed.resultString);
            Assert.Equal(0, ax.ResultCode);
        }

        [Fact]
        public void Events_HandlerAnswersGoBackToTheDevice_ThroughTheRefParameters()
        {
            var device = new CoEcrComDevice();
            var ax = new AxCoEcrCom();
            Host(ax, device);
            ax.FileExtEnq += (s, e) => { e.pRecType = 2; e.pRecord = e.artCode + ";" + e.qty; };
            ax.Interact += (s, e) => e.pString = "SI";
            ax.ProgressCtrl += (s, e) => e.abort = e.count == e.total ? 0 : 1;

            int recType = 0; string record = null;
            device.SOFileExtEnq(1, 0, "ART01", 2, ref recType, ref record);
            string answer = "Confermi?";
            device.SOInteract(1, ref answer);
            int abort = 0;
            device.SOProgressCtrl(1, 3, 10, "invio", ref abort);

            Assert.Equal(2, recType);
            Assert.Equal("ART01;2", record);
            Assert.Equal("SI", answer);
            Assert.Equal(1, abort);
        }

        [Fact]
        public void Wrapper_WithoutTheControl_RefusesCalls()
        {
            var ax = new AxCoEcrCom();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Open("COM1"));
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Status);
        }
    }
}
