// Stand-in for DevExpress.Xpo (object store), which is not served: the members that 014 TelleRen calls
// and that Xpo.cs does not hold yet (own code, written from the callers).
namespace DevExpress.Xpo
{
    public partial class Session
    {
        /// <summary>
        /// The object with that key. The in-memory store is the only copy there is, so reading it
        /// "again from the database" reads the same store.
        /// </summary>
        public T GetObjectByKey<T>(object id, bool alwaysGetFromDb) => GetObjectByKey<T>(id);
    }
}
