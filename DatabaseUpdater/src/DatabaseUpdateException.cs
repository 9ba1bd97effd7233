/*
 * Exception for database update failures that carries a CanRetry flag, so a caller can decide
 * whether to try again; the flag stays false unless one of the two constructors that take canRetry
 * sets it.
 */
using System;

namespace DatabaseUpdater
{
	public class DatabaseUpdateException : Exception
	{
		public bool CanRetry = false;

		public DatabaseUpdateException() : base()
		{

		}

		public DatabaseUpdateException(string message) : base(message)
		{
		}

		public DatabaseUpdateException(string message, bool canRetry) : base(message)
		{
			CanRetry = canRetry;
		}

		public DatabaseUpdateException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public DatabaseUpdateException(string message, Exception innerException, bool canRetry) : base(message, innerException)
		{
			CanRetry = canRetry;
		}
	}
}
