/*
 * Shows a tray balloon through a temporary NotifyIcon. The shorter overloads supply a 10000 ms
 * timeout, and the first overload also supplies a fixed title.
 */
using System.Windows.Forms;
using System.Drawing;

namespace TelleRen
{
    public class NotificationManager
    {
        public static void ShowBalloonNotification(string message, System.Windows.Forms.ToolTipIcon icon)
        {
            ShowBalloonNotification(10000, "Ipos", message, icon);
        }

        public static void ShowBalloonNotification(string title, string message, System.Windows.Forms.ToolTipIcon icon)
        {
            ShowBalloonNotification(10000, title, message, icon);
        }

        /// <summary>
        /// Blocks the calling thread for the whole timeout, then hides and disposes the icon; for
        /// example, 10000 ms keeps the caller waiting ten seconds.
        /// </summary>
        public static void ShowBalloonNotification(int timeout, string title, string message, System.Windows.Forms.ToolTipIcon icon)
        {
            NotifyIcon n = new NotifyIcon();
            n.Icon = global::TelleRen.Properties.Resources.posIco;
            n.Visible = true;
            n.ShowBalloonTip(timeout, title, message, icon);
            System.Threading.Thread.Sleep(timeout);
            n.Visible = false;
            n.Dispose();
        }
    }
}
