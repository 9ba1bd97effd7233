/*
 * Builds the back office main window as an MDI container with one Screens menu that has an item
 * per screen. Clicking an item calls that screen's factory to make a new form. The form is then
 * shown either as an owned dialog or as a child window through ShowForm. Any exception along the
 * way goes to the shared error handler.
 */
using System;
using System.Windows.Forms;

namespace BackOffice
{
    /// <summary>
    /// Main window of the back office: its menu opens the screens, which it hosts as MDI children (ShowForm).
    /// </summary>
    public class MainBoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each constructor call sets this, so it refers to the most recently created main window.
        /// </summary>
        public static MainBoForm Instance { get; private set; }

        private readonly MenuStrip menuStrip;
        private readonly ToolStripMenuItem screensMenu;

        public MainBoForm()
        {
            Instance = this;
            Text = "BackOffice";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            menuStrip = new MenuStrip();
            screensMenu = new ToolStripMenuItem("Screens");
            menuStrip.Items.Add(screensMenu);
            MainMenuStrip = menuStrip;
            Controls.Add(menuStrip);
            AddScreens();
        }

        /// <summary>The menu items, by screen title, so that each screen can be opened from code as from the menu.</summary>
        public ToolStripItemCollection ScreenItems
        {
            get { return screensMenu.DropDownItems; }
        }

        private void AddScreens()
        {
            AddScreen("Promotions", () => new PromoEditorForm());
            AddScreen("Fiscal day closes", () => new CubeForms.FiscalDayClosesForm());
            AddScreen("Licence details", () => new DetailForms.LicenseDetailsForm(new DevExpress.Xpo.UnitOfWork()));
            AddScreen("Producers", () => new TablesEditors.ProducersForm());
            AddScreen("Picking lists", () => new PickingListForm());
            AddScreen("Products filter", () => new ProductsFilterForm(BOApp.GenerateRequest("ProductsFilterForm")));
            AddScreen("Season planning", () => new SeasonPlanningForm());
            AddScreen("Lock", () => new LockForm());
            AddScreen("New manual movement", () => new NewManualMovementForm());
        }

        private void AddScreen(string title, Func<Form> create)
        {
            // Name is set to the title so ScreenItems can find an item by that key. The closure
            // keeps the factory, so every click builds a fresh form.
            screensMenu.DropDownItems.Add(new ToolStripMenuItem(title, null, (s, e) => OpenScreen(title, create)) { Name = title });
        }

        private void OpenScreen(string title, Func<Form> create)
        {
            try
            {
                Form form = create();
                // These screens run as dialogs owned by this window and are disposed when the
                // dialog closes. All others stay open as child windows.
                if (form.Modal || form is LockForm || form is ProductsFilterForm)
                {
                    using (form) form.ShowDialog(this);
                    return;
                }
                ShowForm(form, title);
            }
            catch (Exception ex)
            {
                // This catches failures from the factory as well as from showing, so a screen that
                // cannot be built does not break the menu.
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Hosts the form as a child window with the given title.
        /// </summary>
        public void ShowForm(Form form, string title)
        {
            form.Text = title;
            // MdiParent is set before Show so the form opens inside this window rather than as a
            // separate top-level window.
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }
    }
}
