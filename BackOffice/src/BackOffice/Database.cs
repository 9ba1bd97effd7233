/*
 * Holds a database name and a password as two strings; the properties store and return any value
 * unchanged, null included.
 */
namespace BackOffice
{
   public class Database
   {
      private string _sDatabaseName;
      private string _sPassword;

      public string sDatabaseName
      {
         get { return _sDatabaseName; }
         set { _sDatabaseName = value; }
      }
      public string sPassword
      {
         get { return _sPassword; }
         set { _sPassword = value; }
      }
   }
}
