/*
 * Lists a store's new notifications, shows the selected one's body, and offers Dismiss and Close,
 * talking JSON to a REST service with Basic authentication. RefreshData loads the list, and
 * DismissSelectedAsync sends the selected item back marked dismissed, raises
 * NotificationsDismissed and reloads. Each request builds its own HttpClient through CreateClient
 * from the constructor's credentials. Failures are only written to the disk log, so the list keeps
 * its old content and no event fires.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace TelleRen.UserControls
{
    /// <summary>
    /// The popup content of NotificationWidget: the store's new notifications from the
    /// notifications API (GET api/notifications?storeId=..&state=New), the body of the selected one,
    /// and Dismiss (PUT api/notifications/{id} with State "Dismissed" and who/when) and Close.
    /// </summary>
    public class NotificationsUserControl : UserControl
    {
        /// <summary>
        /// Used as HttpClient.BaseAddress, so relative request paths resolve against it; a base
        /// ending in /app without a trailing slash resolves to /api/..., dropping app.
        /// </summary>
        private readonly string _apiBaseUrl;
        private readonly string _userName;
        private readonly string _password;

        private readonly ListBox _lbNotifications;
        private readonly TextBox _tbBody;
        private readonly Button _btnDismiss;
        private readonly Button _btnClose;

        public event EventHandler CloseRequested;
        public event EventHandler NotificationsDismissed;

        public NotificationsUserControl(string url, string username, string password)
        {
            _apiBaseUrl = url;
            _userName = username;
            _password = password;

            _lbNotifications = new ListBox { Dock = DockStyle.Top, Height = 250, DisplayMember = "Subject" };
            _tbBody = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            _btnDismiss = new Button { Text = "Dismiss", Width = 120, Height = 40, Dock = DockStyle.Left };
            _btnClose = new Button { Text = "Close", Width = 120, Height = 40, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            buttons.Controls.Add(_btnDismiss);
            buttons.Controls.Add(_btnClose);
            // The Fill box is added first because docking lays out later-added controls first,
            // leaving the body only the space the list and button panel don't take.
            Controls.Add(_tbBody);
            Controls.Add(_lbNotifications);
            Controls.Add(buttons);

            // Also fires when RefreshData replaces the DataSource; with no selection or a null
            // Body the box is cleared.
            _lbNotifications.SelectedIndexChanged += (s, e) =>
                _tbBody.Text = (_lbNotifications.SelectedItem as NotificationDto)?.Body ?? string.Empty;
            // DismissSelectedAsync catches its own exceptions, so this async handler raises none
            // to the form.
            _btnDismiss.Click += async (s, e) => await DismissSelectedAsync();
            _btnClose.Click += (s, e) => CloseRequested?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Being async void, callers cannot await it; the list is replaced only after the GET
        /// completes.
        /// </summary>
        public async void RefreshData()
        {
            try
            {
                using (HttpClient client = CreateClient())
                {
                    HttpResponseMessage response = await client.GetAsync($"api/notifications?storeId={Defaults.StoreId}&state=New");
                    response.EnsureSuccessStatusCode();
                    var notifications = JsonConvert.DeserializeObject<List<NotificationDto>>(await response.Content.ReadAsStringAsync());
                    // A JSON body of null deserializes to null, so the list is then cleared
                    // instead of keeping stale items.
                    _lbNotifications.DataSource = notifications ?? new List<NotificationDto>();
                }
            }
            catch (Exception ex)
            {
                LogHandling.LogMessageToDisk($"Notifications load failed: {ex}");
            }
        }

        private async Task DismissSelectedAsync()
        {
            NotificationDto notification = _lbNotifications.SelectedItem as NotificationDto;
            // Nothing is sent when no item is selected or it has no id.
            if (notification == null || notification.NotificationId == null)
                return;
            try
            {
                // These fields are set on the listed object itself, so after a failed PUT it still
                // holds State Dismissed until a reload replaces it.
                notification.State = "Dismissed";
                notification.DismissTimeUtc = DateTime.UtcNow;
                notification.DismissCashRegister = Defaults.CashRegister;
                notification.DismissUserId = Defaults.UserId;
                using (HttpClient client = CreateClient())
                {
                    StringContent content = new StringContent(JsonConvert.SerializeObject(notification), Encoding.UTF8, "application/json");
                    HttpResponseMessage response = await client.PutAsync($"api/notifications/{notification.NotificationId}", content);
                    response.EnsureSuccessStatusCode();
                }
                // Raised only after a success status, and before the reload starts.
                NotificationsDismissed?.Invoke(this, EventArgs.Empty);
                // Not awaited, so this method returns before the list is reloaded.
                RefreshData();
            }
            catch (Exception ex)
            {
                LogHandling.LogMessageToDisk($"Notification dismiss failed: {ex}");
            }
        }

        private HttpClient CreateClient()
        {
            HttpClient client = new HttpClient { BaseAddress = new Uri(_apiBaseUrl) };
            // The header value is Base64 of "user:password" in UTF-8; for example "u:p" becomes
            // "dTpw".
            string authInfo = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{_userName}:{_password}"));
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", authInfo);
            return client;
        }
    }
}
