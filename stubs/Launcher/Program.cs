// Stand-in for the host's part (Android starting the app), which can't be had here.
// Usage: dotnet run --project stubs/Launcher -- <server host:port>
// then one touch a line: type <Property> <text> | tap <Command> [argument] | show <Property> | pick <file> | back |
// screens | quit
using System;

namespace Prilara.Launcher
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Prilara.Launcher <server host:port>");
                return 2;
            }
            var launcher = new Launcher();
            launcher.Start(args[0]);
            Print(launcher);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                    continue;
                try
                {
                    switch (words[0])
                    {
                        case "type":
                            launcher.Type(words[1], words.Length > 2 ? words[2] : "");
                            break;
                        case "tap":
                            launcher.Tap(words[1], words.Length > 2 ? words[2] : null);
                            break;
                        case "show":
                            foreach (var shown in launcher.Show(words[1]))
                                Console.WriteLine("   " + shown);
                            continue;
                        case "pick":
                            launcher.Pick(line.Trim().Substring(4).Trim());
                            continue;
                        case "back":
                            launcher.Back();
                            break;
                        case "screens":
                            foreach (var screen in launcher.Screens())
                                Console.WriteLine("   " + screen);
                            continue;
                        case "quit":
                            return 0;
                        default:
                            Console.WriteLine("type <Property> <text> | tap <Command> [argument] | show <Property> | pick <file> | back | screens | quit");
                            continue;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + (e.InnerException ?? e).Message);
                }
                Print(launcher);
            }
            return 0;
        }

        static void Print(Launcher launcher)
        {
            Console.WriteLine("== " + launcher.Screen());
            foreach (var message in launcher.TakeMessages())
                Console.WriteLine("   " + message);
        }
    }
}
