using CommandLine;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Prometheus.Client.MetricServer;
using EVDEFEN.Guard.Base;
using EVDEFEN.ProcessInit;

namespace EVDEFEN.Meter;

/// <summary>
/// The meter daemon: turns the metric events the other daemons publish on RabbitMQ into
/// Prometheus metrics, served on --port. Exit codes: 0 after a normal run, 1 on bootstrap failure,
/// 50 on bad arguments.
/// </summary>
public static class Program
{
  public static async Task<int> Main(string[] args)
  {
    TgSerilogRegistrationHelper.StartBootstrapLogging();
    try
    {
      IHost host;
      try
      {
        var res = Parser.Default.ParseArguments<ProgramOptions>(args);
        if (res.Tag != ParserResultType.Parsed)
          return 50;

        var options = ((Parsed<ProgramOptions>)res).Value;
        // The meter reads only the broker (RabbitHost/RabbitPort of instances.conf), no database.
        host = Host.CreateDefaultBuilder(args)
          .UseTgInitialization("EVDEFEN.Meter", options.UseConsoleLog, doNotConnectToDB: true)
          .ConfigureServices((_, services) => services.UseProcessingProblemDetectors().AddMeterWorker(options))
          .Build();
      }
      catch (Exception ex)
      {
        Serilog.Log.Fatal(ex, "An unhandled exception occured during bootstrapping");
        return 1;
      }

      await host.RunAsync();
      return 0;
    }
    finally
    {
      await Serilog.Log.CloseAndFlushAsync();
    }
  }

  public static IServiceCollection AddMeterWorker(this IServiceCollection services, ProgramOptions options) =>
    services.AddSingleton(new MetricServerOptions { Port = options.Port })
      .AddHostedService<MetricWorker>();
}
