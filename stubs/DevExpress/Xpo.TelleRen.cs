// Stand-in for DevExpress.Xpo (object store), which is not served: the members that TelleRen calls
// and that Xpo.cs does not hold yet (own code, written from the callers).
namespace DevExpress.Xpo
{
    public partial class Session
    {
        /// <summary>
        /// The object with that key; with alwaysGetFromDb its row is read again from the database (the
        /// in-memory store is the only copy there is).
        /// </summary>
        public T GetObjectByKey<T>(object id, bool alwaysGetFromDb) => (T)GetObjectByKey(typeof(T), id, alwaysGetFromDb);
    }
}
