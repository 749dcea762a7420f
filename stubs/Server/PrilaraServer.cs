// Stand-in for the app's backend, which can't be had: builds and starts the minimal API, bound to
// 127.0.0.1 only, for the command line and for tests that run it in-process.

using System;
using System.IO;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Prilara.Server
{
    public static class PrilaraServer
    {
        /// <summary>seed.json beside the server's assembly (also copied beside a test project that references it).</summary>
        public static string DefaultDataFile
        {
            get { return Path.Combine(AppDirectory, "seed.json"); }
        }

        private static string AppDirectory
        {
            get { return Path.GetDirectoryName(typeof(PrilaraServer).Assembly.Location); }
        }

        /// <summary>
        /// Builds the server on 127.0.0.1:port (0 = a free port chosen when it starts) with a fresh
        /// store read from dataFile (default: seed.json). It is not started.
        /// </summary>
        public static WebApplication Build(int port, string dataFile = null)
        {
            var store = Store.Load(dataFile ?? DefaultDataFile);

            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppDirectory });
            builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, port));
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.AddSingleton(store);

            var app = builder.Build();
            AccountEndpoints.Map(app);
            PublicEndpoints.Map(app);
            AgentEndpoints.Map(app);
            UploadEndpoints.Map(app);
            CommunityEndpoints.Map(app);
            MarketEndpoints.Map(app);
            OrderEndpoints.Map(app);
            IncomeEndpoints.Map(app);
            ShopEndpoints.Map(app);
            MyCentreEndpoints.Map(app);
            return app;
        }

        /// <summary>Builds and starts the server; see Build. Stop it with app.StopAsync().</summary>
        public static WebApplication Start(int port, string dataFile = null)
        {
            var app = Build(port, dataFile);
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        /// <summary>"127.0.0.1:port" of a started server: the value for the app's Config.BaseHost.</summary>
        public static string BaseHost(WebApplication app)
        {
            var addresses = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses;
            var uri = new Uri(addresses.First());
            return "127.0.0.1:" + uri.Port;
        }

        /// <summary>The server's store, to check its state. Lock it while reading: requests change it.</summary>
        public static Store StoreOf(WebApplication app)
        {
            return app.Services.GetRequiredService<Store>();
        }
    }
}
