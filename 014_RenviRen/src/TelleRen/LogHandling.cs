namespace TelleRen
{
    /// <summary>
    /// The library's logger is PromoEngine's (LogMessageToDisk(message[, module])); this name adds
    /// the switch that ErrorHandling reads to encrypt what it writes.
    /// </summary>
    public class LogHandling : PromoEngine.Log.LogHandling
    {
        public static bool EnableLogEncryption { get; set; }
    }
}
