/*
 * Turns every mouse-move message in the application's message loop into a static MouseMove event
 * carrying the cursor's screen position, while letting the message continue to its control.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraTreeList;

namespace BackOffice
{
    [DebuggerStepThrough()]
    class MouseMessageFilter : IMessageFilter
    {
        private const int WM_MOUSEMOVE = 0x0200;

        ///<summary>Event raised on the UI thread if a mouse move message is found</summary>
        public static event MouseEventHandler MouseMove = delegate { };

        [DebuggerHidden()]
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_MOUSEMOVE)
            {
                // Screen coordinates, not the message's client-relative ones.
                Point pos = Control.MousePosition;
                // Needs no null check, since the event starts with an empty handler.
                MouseMove(null, new MouseEventArgs(MouseButtons.None, 0, pos.X, pos.Y, 0));
            }
            // False leaves the message unconsumed.
            return false;
        }
    }	
}
