namespace BackOffice
{
    /// <summary>
    /// Licence of frmRMSUpdater's standalone mode. The tree holds no licence source (no key, no licence file, no server):
    /// the licence is never valid, so standalone mode is refused.
    /// </summary>
    public class lic
    {
        public bool IsValid
        {
            get { return false; }
        }
    }
}
