/*
 * Entry point: creates an Updater and calls its Update method once.
 */
namespace IPosUpdater
{
    class Program
    {
        static void Main(string[] args)
        {
            new Updater().Update();
        }
    }
}
