/*
 * Base for the app's DevExpress user controls. All four display properties return true,
 * ValidateActionBack allows, and LoadUserControl does nothing, so subclasses override only what
 * differs.
 */
using DevExpress.XtraEditors;

namespace TelleRen.UserControls
{
    public class BaseUserControl : XtraUserControl
    {
        public string Caption;

        public BaseUserControl()
            : base()
        {
        }

        #region Properties

        public virtual bool ShowGroupControls { get { return true; } }
        public virtual bool ShowGroupButtons { get { return true; } }
        public virtual bool ShowSorting { get { return true; } }
        public virtual bool ShowGroupReturn { get { return true; } }

        #endregion

        #region Behaviors
        /// <summary>
        /// Defaults to true; an override may return false.
        /// </summary>
        public virtual bool ValidateActionBack()
        {
            return true;
        }

        public virtual void LoadUserControl()
        {

        }
        #endregion
    }
}
