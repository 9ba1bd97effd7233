/*
 * Entry point that hands the command-line arguments to My.MyProject.Application.Run.
 */
namespace alvorix
{
    internal static class Program
    {
        [global::System.STAThread()]
        internal static void Main(string[] args)
        {
            My.MyProject.Application.Run(args);
        }
    }
}
