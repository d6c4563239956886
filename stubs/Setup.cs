// Stand-in for the installer and updater that the download server hands out: prints its own path and exits.
class Setup
{
    static void Main()
    {
        System.Console.WriteLine("stand-in installer started: " + typeof(Setup).Assembly.Location);
    }
}
