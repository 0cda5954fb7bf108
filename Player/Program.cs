// Starts the game and reads the host's commands from standard input (see README).
using System;

public static class Program
{
    public static void Main(string[] args)
    {
        string prefs = "playerprefs.txt";
        for (int i = 0; i + 1 < args.Length; i++) if (args[i] == "--prefs") prefs = args[i + 1];
        Host.Start(prefs);
        Host.Run(Console.In, Console.Out);
    }
}
