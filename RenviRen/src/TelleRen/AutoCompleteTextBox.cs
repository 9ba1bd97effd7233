/*
 * Turns a DevExpress text box into an autocomplete fed by geocoding queries. Each text change
 * restarts a one-second timer. When the timer fires, the trimmed text goes to an asynchronous
 * geocode query, and the completion handler passes the results to Items. The Items setter rebuilds
 * a ListBox placed on the form just below the box. Up, Down, Tab, Return and mouse clicks move
 * through the list or pick an entry. Picking raises OnValueSelected with the chosen result object
 * and clears the text. Losing focus to anything but the list clears both the text and the
 * suggestions.
 */
namespace TelleRen {
    #region Using...

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    #endregion

    public class AutoCompleteTextBox : DevExpress.XtraEditors.TextEdit {
        #region Fields...

        /// <summary>
        /// The list is created in InitializeComponent but is only added to the form on the first
        /// ShowListBox call; _isAdded guards that one-time insertion.
        /// </summary>
        System.Windows.Forms.ListBox _listBox;
        bool _isAdded = false;
        /// <summary>
        /// Holds the text at the last list rebuild, and UpdateListBox skips its work while the text
        /// still equals it.
        /// </summary>
        private string _formerValue = string.Empty;
        /// <summary>
        /// The current suggestions as set through Items; null or empty hides the list.
        /// </summary>
        object[] _values;

        private Geocoding geocodingClient;
        private Timer timerDelayAutocomplete;

        #endregion

        #region Events...

        public event ValueSelectedEventHandler OnValueSelected;
        /// <summary>
        /// Handlers receive the selected result object itself, not its display string.
        /// </summary>
        public delegate void ValueSelectedEventHandler(AutoCompleteTextBox sender, object selectedValue);

        #endregion

        public AutoCompleteTextBox() {
            InitializeComponent();
            ResetListBox();

            SetupGeocoding();
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this._listBox = new System.Windows.Forms.ListBox();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.this_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.this_KeyUp);
            this.LostFocus += new System.EventHandler(this.AutoCompleteTextBox_LostFocus);
            this._listBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this._listBox_MouseClick);
        }

        #endregion

        private void SetupGeocoding() {
            this.geocodingClient = new Geocoding();
            this.geocodingClient.QueryCompleted += new Geocoding.QueryCompletedEventHandler(GeocodingClient_QueryCompleted);
            this.TextChanged += new System.EventHandler(teQuickInsert_TextChanged);

            this.timerDelayAutocomplete = new System.Windows.Forms.Timer();
            // Gives one second of debounce. For example, typing "Ma" and then "Main" within a
            // second restarts the timer, so only "Main" is queried.
            this.timerDelayAutocomplete.Interval = 1000;
            this.timerDelayAutocomplete.Tick += new System.EventHandler(this.TimerDelayAutocomplete_Tick);
        }

        private void GeocodingClient_QueryCompleted(Geocoding.GeocodeApiQueryResponse response) {
            try {
                // Any status other than "OK" clears the suggestions, which hides the list through
                // the Items setter.
                if (response.status != "OK") {
                    this.Items = null;
                    return;
                }

                var results = response.results.ToArray();
                // The list displays each result through its ToString.
                this.Items = results;
            } catch (Exception ex) {
                ErrorHandling.HandleException(ex);
            }
        }

        private void teQuickInsert_TextChanged(object sender, EventArgs e) {
            // Empty text starts no new query.
            if (this.Text == string.Empty)
                return;

            // Calling Stop and then Start resets the countdown to the full interval.
            this.timerDelayAutocomplete.Stop();
            this.timerDelayAutocomplete.Start();
        }

        private void TimerDelayAutocomplete_Tick(object sender, EventArgs e) {
            try {
                this.geocodingClient.GoogleGeocodeApiQueryAsync(this.Text.Trim(), null);
                // Stopping after the query means each pause in typing sends one query, not one per
                // second.
                this.timerDelayAutocomplete.Stop();
            } catch (Exception ex) {
                ErrorHandling.HandleException(ex);
            }
        }

        private void _listBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            SelectItem();
        }

        private void AutoCompleteTextBox_LostFocus(object sender, EventArgs e) {
            // Clicking the list takes focus away from the box, and this check keeps the
            // suggestions so the click can still select an entry.
            if (!this._listBox.Focused) {
                this.Text = null;
                this.Items = null;
            }
        }

        private void ShowListBox() {
            // The list is added to the form rather than to the box's parent, so it can overlap
            // neighbouring controls. Its position is computed once, so it stays put if the box
            // moves later. FindForm and Parent must be non-null, which means the box must already
            // sit on a form.
            if (!_isAdded) {
                System.Windows.Forms.Form form = FindForm();
                form.Controls.Add(_listBox);
                // Converts the box's location from parent coordinates to form coordinates, and
                // adding Height places the list directly under the box.
                System.Drawing.Point pLocation = form.PointToClient(Parent.PointToScreen(Location));
                _listBox.Left = pLocation.X;
                _listBox.Top = pLocation.Y + Height;
                _isAdded = true;
            }
            _listBox.Font = this.Font;
            _listBox.Visible = true;
            _listBox.BringToFront();
        }

        void ResetListBox() {
            _listBox.Visible = false;
        }

        void this_KeyUp(object sender, KeyEventArgs e) {
        }

        void this_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Tab:
                case Keys.Return:
                    SelectItem();
                    e.Handled = true;
                    break;
                case Keys.Down:
                    // The bounds checks stop the selection at the first and last entries. The key
                    // is marked handled either way so the caret doesn't move.
                    if (_listBox.Visible && _listBox.SelectedIndex < _listBox.Items.Count - 1)
                        _listBox.SelectedIndex++;
                    e.Handled = true;
                    break;
                case Keys.Up:
                    if (_listBox.Visible && _listBox.SelectedIndex > 0)
                        _listBox.SelectedIndex--;
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }

        private void SelectItem() {
            if (_listBox.Visible) {
                // SelectedItem is non-null here because UpdateListBox sets index 0 whenever it
                // shows the list.
                this.Text = _listBox.SelectedItem.ToString();
                ResetListBox();
                _formerValue = this.Text;
                this.Select(this.Text.Length, 0);
                // The box is emptied after selection, and the chosen item travels only through the
                // event.
                this.Text = null;
                // The hidden list still holds its items and selection, so SelectedItem is still
                // the entry that was picked.
                if (OnValueSelected != null)
                    OnValueSelected.Invoke(this, _listBox.SelectedItem);
            }
        }

        protected override bool IsInputKey(Keys keyData) {
            switch (keyData) {
                case Keys.Tab:
                    // Treating Tab as an input key while the list is visible lets KeyDown pick the
                    // entry instead of the form moving focus.
                    if (_listBox.Visible)
                        return true;
                    else
                        return false;
            }
            return base.IsInputKey(keyData);
        }

        private void UpdateListBox() {
            // If the text hasn't changed since the last rebuild, new Items are stored but the list
            // is not refreshed.
            if (this.Text == _formerValue)
                return;
            _formerValue = this.Text;
            string currentValue = this.Text;
            // The list is shown only with non-empty text and at least one value; otherwise it is
            // hidden.
            if (_values != null && currentValue.Length > 0) {
                if (_values.Length > 0) {
                    ShowListBox();
                    _listBox.BeginUpdate();
                    _listBox.Items.Clear();
                    _listBox.Items.AddRange(_values);
                    // Preselecting the first entry ensures Return or Tab always has something to
                    // pick.
                    _listBox.SelectedIndex = 0;
                    _listBox.Height = 0;
                    _listBox.Width = 0;
                    using (Graphics g = _listBox.CreateGraphics()) {
                        for (int i = 0; i < _listBox.Items.Count; i++) {
                            // Height grows only for the first 20 items, so with 25 results the
                            // list is 20 rows tall and scrolls for the rest.
                            if (i < 20) //Show maximum twenty items
                                _listBox.Height += _listBox.GetItemHeight(i);

                            // if item width is larger than the current one
                            // set it to the new item width
                            // an underscore is appended when measuring
                            int itemWidth = (int)g.MeasureString(_listBox.Items[i].ToString() + "_", _listBox.Font).Width;
                            // The final width is that of the widest measured item, regardless of
                            // the text box's own width.
                            _listBox.Width = (_listBox.Width < itemWidth) ? itemWidth : _listBox.Width;
                        }
                    }
                    _listBox.EndUpdate();
                } else {
                    ResetListBox();
                }
            } else {
                ResetListBox();
            }
        }

        public object[] Items {
            get { return _values; }
            set {
                // Setting Items always triggers UpdateListBox, so assigning null hides the list
                // unless the text is unchanged.
                _values = value;
                UpdateListBox();
            }
        }
    }
}
