namespace TelleRen
{
    /// <summary>
    /// The library's logger is PromoEngine's (LogMessageToDisk(message, module)); this name gives
    /// TelleRen's messages without a module the module that ErrorHandling writes to (IPOS.WIN), and
    /// holds the switch that ErrorHandling reads to encrypt what it writes.
    /// </summary>
    public class LogHandling : PromoEngine.Log.LogHandling
    {
        public static bool EnableLogEncryption { get; set; }

        public static new void LogMessageToDisk(string message)
        {
            LogMessageToDisk(message, "IPOS.WIN");
        }
    }
}
