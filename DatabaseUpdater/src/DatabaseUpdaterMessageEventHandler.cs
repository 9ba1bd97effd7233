/*
 * Declares the callback type that carries progress messages as plain text to a listener.
 */
namespace DatabaseUpdater
{
    public delegate void DatabaseUpdaterMessageEventHandler(string message);
}
