/*
 * Reads the stored password for the user name with a parameterised query and lets PasswordHasher
 * compare it with the given password.
 */
using System;
using System.Data.SqlClient;

namespace TelleRen
{
    /// <summary>
    /// Checks a user's password against SecuritySystemUser.StoredPassword on the given connection.
    /// </summary>
    public static class IPosUser
    {
        public static bool CheckPassword(string userName, string password, SqlConnection con)
        {
            SqlCommand cmd = new SqlCommand("SELECT StoredPassword FROM SecuritySystemUser WHERE UserName = @UserName", con);
            cmd.Parameters.AddWithValue("@UserName", userName);
            object storedPassword = DatabaseOperations.SqlExecuteScalar(cmd);
            // A null result returns false without any comparison. A DBNull (a NULL StoredPassword)
            // reaches ComparePassword as null.
            if (storedPassword == null)
                return false;
            return PasswordHasher.ComparePassword(storedPassword == DBNull.Value ? null : (string)storedPassword, password);
        }
    }
}
