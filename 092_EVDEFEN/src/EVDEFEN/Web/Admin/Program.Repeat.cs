/*
 * Boots the admin web host by building a generic host from shared initialization, the MivoNix
 * client, the Startup class and optional local JSON settings, then running it until shutdown. A
 * build failure is logged as fatal and Main returns without running, while the finally block
 * flushes Serilog on every exit path.
 */
using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Serilog;
using System;
using Microsoft.Extensions.Configuration;
using MivoNix.Client;
using EVDEFEN.Processor.Agent;
using EVDEFEN.ProcessInit;

namespace EVDEFEN.Web.Admin
{
    public class Program
    {
        public static void Main(string[] args)
        {
            try
            {
                IHost host = null;

                try
                {
                    host = CreateWebHost(args).Build();
                }
                catch (Exception e)
                {
                    Log.Fatal(e, "Bootstrap error");
                }

                // When Build threw, host stays null, so Main returns and the outer finally still
                // flushes the log.
                if (host == null)
                    return;

                host.Run();
            }
            finally
            {
                Log.CloseAndFlush();
            }
        }
        public static IHostBuilder CreateWebHost(string[] args)
        {
            // Verbose logging applies only when this variable is exactly "Development"; any other
            // value, or none, gives Fatal.
            var isDebug = Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT") == "Development";

            return Host.CreateDefaultBuilder(args)
                .ConfigureWebHostDefaults(hostBuilder => hostBuilder.CaptureStartupErrors(true))
                .UseTgInitialization("EVDEFEN.Web.Admin", isDebug ? Serilog.Events.LogEventLevel.Verbose : Serilog.Events.LogEventLevel.Fatal, false)
                .UseMivoNixClient(true)
                .ConfigureWebHostDefaults(hostBuilder => hostBuilder.UseStartup<Startup>())
                .ConfigureAppConfiguration(config => config.AddJsonFile("appsettings.Local.json", optional: true));
        }
    }
}
