// Stand-in for the app's backend, which can't be had: an ASP.NET Core minimal API on 127.0.0.1
// with an in-memory store seeded from seed.json. Not the real service; it answers the calls the
// app's core makes, each from its input and the store.
//
// Start:  dotnet run --project stubs/Server -- <port> [data file]
//         e.g. dotnet run --project stubs/Server -- 5080
// The port is the first argument (0 picks a free one); the optional second argument is a seed
// file to use instead of seed.json beside the program. The app reaches it with
// Config.BaseHost = "127.0.0.1:<port>".
//
// In-process (tests): PrilaraServer.Start(0) builds and starts it on a free port and returns the
// WebApplication; PrilaraServer.BaseHost(app) gives "127.0.0.1:<port>", PrilaraServer.StoreOf(app)
// the store, and app.StopAsync() stops it.

using System;
using System.Globalization;
using Microsoft.Extensions.Hosting;

namespace Prilara.Server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], NumberStyles.None, CultureInfo.InvariantCulture, out port) || port > 65535)
            {
                Console.Error.WriteLine("usage: Prilara.Server <port> [data file]");
                return 2;
            }

            var app = PrilaraServer.Start(port, args.Length > 1 ? args[1] : null);
            Console.WriteLine("Backend stand-in listening on http://" + PrilaraServer.BaseHost(app) + " (Ctrl+C to stop)");
            app.WaitForShutdown();
            return 0;
        }
    }
}
