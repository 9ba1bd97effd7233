/*
 * Loads the HTML layout stored for the default store and its extra properties, using a resource
 * text when none are stored. LoadData reads the layout before asking the subclass to bind its data
 * through SetDataSource.
 */
using System;
using System.Text;
using RenviRen;

namespace TelleRen.Reports
{
    public abstract class HTMLReportBase : ReportBase
    {
        public string HtmlLayout;
        public string ExtendedProperties;

        protected abstract void SetDataSource ();

        protected virtual void LoadData ()
        {
            LoadLayout ();
            SetDataSource ();
        }

        protected void LoadLayout ()
        {
            Layout layout = GetLayout (Defaults.StoreId);
            if (layout == null)
                throw new Exception (Properties.Resources.GeneralLayoutNotLoaded);
            // The layout bytes are decoded as UTF-8 text.
            HtmlLayout = Encoding.UTF8.GetString (layout.LayoutStream.ToArray ());
            if (string.IsNullOrEmpty (layout.ExtraProperties))
                ExtendedProperties = Properties.Resources.WelcomeVoucher;
            else
                ExtendedProperties = layout.ExtraProperties;
        }
    }
}
