/*
 * Builds and runs the web host, then hands request setup to Startup. The log level is Verbose only
 * when ASPNETCORE_ENVIRONMENT is exactly "Development", since the comparison is case-sensitive,
 * and Fatal otherwise. Configuration is layered as a required appsettings.json, then an optional
 * file for the environment, then environment variables, with later sources overriding earlier
 * ones. If the build fails, the error is logged as fatal and the process exits without serving.
 * The log is flushed on every exit path.
 */
using System;
using System.IO;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Serilog;
using Serilog.Events;
using MivoNix.Client;
using EVDEFEN.ProcessInit;

namespace EVDEFEN.Web.TravelClient
{
	public class Program
	{
		public static IConfigurationRoot Configuration { get; set; }

		public static void Main(string[] args)
		{
			try
			{
				IHost host = null;

				try
				{
					bool isDevelopment = Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT") == "Development";

					host = Host.CreateDefaultBuilder(args)
						.UseTgInitialization("EVDEFEN.Web.TravelClient", isDevelopment ? LogEventLevel.Verbose : LogEventLevel.Fatal)
						.UseMivoNixClient(useWebInitializer: true)
						.ConfigureAppConfiguration((hostingContext, config) =>
						{
							var env = hostingContext.HostingEnvironment;

							// A missing appsettings.json throws during Build, which lands in the
							// bootstrap catch below.
							config.AddJsonFile("appsettings.json", optional: false, reloadOnChange: true)
								  .AddJsonFile($"appsettings.{env.EnvironmentName}.json", optional: true, reloadOnChange: true);

							config.AddEnvironmentVariables();
						})
						.ConfigureWebHostDefaults(hostBuilder => hostBuilder.UseStartup<Startup>()
						.UseKestrel()
						.UseContentRoot(Directory.GetCurrentDirectory()))
						.Build();
				}
				catch (Exception ex)
				{
					Log.Fatal(ex, "Bootstrap error");
				}

				// The host is still null when building threw, so the null-conditional call skips
				// Run and Main returns.
				host?.Run();
			}
			finally
			{
				Log.CloseAndFlush();
			}
		}
	}
}
