/*
 * Shows a small button whose picture box appears and blinks red only while the notifications API
 * reports at least one new notification for the store. LoadControls stores the address and
 * credentials, builds the notifications panel and starts a polling timer. Each tick runs
 * UpdateNotificationStateAsync, which asks HasUndismissedNotificationsAsync and toggles visibility
 * and the blink timer. Clicking the icon opens the panel in a borderless modal form, and the
 * panel's close and dismiss events close that form or re-run the check. ShowPopup needs
 * LoadControls to have built the panel first.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TelleRen.UserControls
{
    /// <summary>
    /// Button hosting one picture box whose visibility tracks whether new notifications exist.
    /// </summary>
    public class NotificationWidget : DevExpress.XtraEditors.SimpleButton
    {
        private string _apiBaseUrl;
        private string _userName;
        private string _password;
        private int _notificationsPollingSeconds;
        private Timer _notificationTimer;
        private Timer _blinkTimer;
        private NotificationsUserControl _notificationsControl;
        private Form _popupForm;

        public NotificationWidget()
        {
            InitializeComponent();

            // Stays hidden until a check finds a new notification.
            this.Visible = false;
        }

        /// <summary>
        /// Sets the api's url and triggers the loading of controls and starts async checks for new notifications
        /// </summary>
        /// <param name="url"></param>
        public void LoadControls(string url, string username, string password, int NotificationsRepollingSeconds)
        {
            // A null or empty URL returns at once and leaves every earlier setting and timer
            // unchanged.
            if (String.IsNullOrEmpty(url)) return;

            _apiBaseUrl = url;
            _notificationsPollingSeconds = NotificationsRepollingSeconds;
            _userName = username;
            _password = password;

            // Calling again replaces the panel, so the old one is disposed first.
            if (_notificationsControl != null) 
            {
                _notificationsControl.Dispose();
                _notificationsControl = null;
            }

            // A polling interval of zero or less creates no panel and no timers, so ShowPopup then
            // only shows its message.
            if (_notificationsPollingSeconds > 0)
            {
                _notificationsControl = new NotificationsUserControl(url, username, password);
                
                _notificationsControl.Dock = DockStyle.Fill;

                _notificationsControl.CloseRequested += (s, args) => HidePopup();
                // Re-checking after a dismissal hides the icon once nothing new remains.
                _notificationsControl.NotificationsDismissed += async (s, args) => await UpdateNotificationStateAsync();
                
                StartTimers();
                UpdateNotificationStateAsync();
            }
        }

        /// <summary>
        /// Sets up the timers for polling notifications and icon blinking
        /// </summary>
        private void StartTimers()
        {
            // The interval is in milliseconds, so 30 seconds becomes 30000.
            _notificationTimer = new Timer { Interval = _notificationsPollingSeconds * 1000 };
            _notificationTimer.Tick += NotificationTimer_Tick;
            _notificationTimer.Start();

            // Each tick swaps the icon's background between red and transparent, so one full blink
            // cycle takes 400 ms.
            _blinkTimer = new Timer { Interval = 200 }; // blink every 200ms
            _blinkTimer.Tick += BlinkTimer_Tick;
            _blinkTimer.Start();
        }


        private async void NotificationTimer_Tick(object sender, EventArgs e)
        {
            await UpdateNotificationStateAsync();
        }

        private void BlinkTimer_Tick(object sender, EventArgs e)
        {
            pbNotificationIcon.BackColor = pbNotificationIcon.BackColor == Color.Red ? Color.Transparent : Color.Red;
        }

        //set visibility of button
        private async Task UpdateNotificationStateAsync()
        {
            // Short-circuits: with polling at 0 the API is not called and the icon is treated as
            // having nothing to show.
            bool hasNotifications = _notificationsPollingSeconds != 0 && await HasUndismissedNotificationsAsync();
           
            if (hasNotifications)
            {
                // Acts only when the state changes, so repeated ticks with notifications do not
                // restart the blink timer.
                if (!this.pbNotificationIcon.Visible)
                {
                    this.Visible = true;
                    this.pbNotificationIcon.Visible = true;
                    _blinkTimer.Start();
                }     
            }
            else
            {
                if (this.pbNotificationIcon.Visible)
                {
                    this.Visible = false;
                    this.pbNotificationIcon.Visible = false;
                    _blinkTimer.Stop();
                    // Clears any red left from the last blink so the icon does not reappear
                    // already red.
                    this.pbNotificationIcon.BackColor = Color.Transparent; // reset color
                }

            }
        }

        /// <summary>
        /// Api call to see if there are unread notifications
        /// </summary>
        /// <returns></returns>
        private async Task<bool> HasUndismissedNotificationsAsync()
        {
            try
            {
                // A new client is built for each check and disposed when the check ends.
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(_apiBaseUrl);

                    // Basic authentication sends UTF-8 "user:password" encoded as Base64.
                    string authInfo = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{_userName}:{_password}"));
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", authInfo);

                    // top=1 asks for at most one New notification for the store, which is enough
                    // to know whether any exist.
                    string url = $"api/notifications?storeId={Defaults.StoreId}&state=New&top=1";

                    HttpResponseMessage response = await client.GetAsync(url);
                    // A non-success status throws here and is handled by the catch below.
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    var notifications = JsonConvert.DeserializeObject<List<NotificationDto>>(json);

                    // A JSON null or an empty array both count as no notifications.
                    return notifications != null && notifications.Count > 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether a bad URL, a network or HTTP error, or unreadable JSON, is
                // logged and reported as no notifications, which hides the icon.
                LogHandling.LogMessageToDisk($"Notification check failed: {ex}");
                return false;
            }
        }

        private void pbNotificationIcon_Click(object sender, EventArgs e)
        {
            ShowPopup();
        }

        public void ShowPopup()
        {
            if (_notificationsControl == null)
            {
                Messages.ShowMessageInfo("API URL not set. Call SetApiBaseUrl first.");
                return;
            }

            // Reset the blink color while the popup is shown
            this.pbNotificationIcon.BackColor = Color.Transparent;

            // Create a popup form on demand
            if (_popupForm == null || _popupForm.IsDisposed)
            {
                // The height follows the primary screen, for example 1080 pixels gives 1030. The
                // panel is added once when the form is created.
                _popupForm = new Form
                {
                    FormBorderStyle = FormBorderStyle.None,
                    Size = new Size(600, Screen.PrimaryScreen.Bounds.Height - 50),
                    StartPosition = FormStartPosition.CenterScreen,
                    ControlBox = false,
                    ShowInTaskbar = false,
                    TopMost = false
                };
                _popupForm.Controls.Add(_notificationsControl);
            }

            // Reloads the panel's data on every opening, not only the first.
            _notificationsControl.RefreshData();
            // Blocks until the panel raises CloseRequested and HidePopup closes the form.
            _popupForm.ShowDialog(this);
        }

        private void HidePopup()
        {
            if (_popupForm != null && !_popupForm.IsDisposed)
            {
                _popupForm.Close();
                // Clearing the reference makes the next ShowPopup build a new form. Adding the
                // panel there moves it out of the old form, since a control has only one parent.
                _popupForm = null;
            }
        }

        /// <summary>
        /// Stops and disposes both timers and the popup form along with the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                _notificationTimer?.Stop();
                _notificationTimer?.Dispose();
                _blinkTimer?.Stop();
                _blinkTimer?.Dispose();
                _popupForm?.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Places the 45x45 icon at the origin with its image zoomed from resources, and routes its
        /// click to ShowPopup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationWidget));
            this.pbNotificationIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pbNotificationIcon
            // 
            this.pbNotificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbNotificationIcon.Image")));
            this.pbNotificationIcon.Location = new System.Drawing.Point(0, 0);
            this.pbNotificationIcon.Name = "pbNotificationIcon";
            this.pbNotificationIcon.Size = new System.Drawing.Size(45, 45);
            this.pbNotificationIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbNotificationIcon.TabIndex = 0;
            this.pbNotificationIcon.TabStop = false;
            this.pbNotificationIcon.Click += new System.EventHandler(this.pbNotificationIcon_Click);
            // 
            // NotificationWidget
            // 
            this.Controls.Add(this.pbNotificationIcon);
            this.Size = new System.Drawing.Size(45, 45);
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationIcon)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Its Visible flag is the stored notification state that UpdateNotificationStateAsync
        /// compares against.
        /// </summary>
        private System.Windows.Forms.PictureBox pbNotificationIcon;

    }
}
