using CommandLine;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using MivoNix.Client;
using EVDEFEN.Guard.Base;
using EVDEFEN.Mailer.DeliveryCheck;
using EVDEFEN.Mailer.Pop3;
using EVDEFEN.Mailer.SendGrid;
using EVDEFEN.ProcessInit;

namespace EVDEFEN.Mailer;

/// <summary>
/// The mailer daemon: sends the mail queue, reads the delivery-check mailboxes, and runs the POP3 delivery-report and
/// SendGrid bounce loops. Exit codes: 0 after a normal run, 1 on bootstrap failure, 50 on bad arguments.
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
        var res = Parser.Default.ParseArguments<CommandLineOptions>(args);
        if (res.Tag != ParserResultType.Parsed)
          return 50;

        host = Host.CreateDefaultBuilder(args)
          .UseTgInitialization("EVDEFEN.Mailer", ((Parsed<CommandLineOptions>)res).Value.UseConsoleLog)
          .UseMivoNixClient()
          .ConfigureServices((_, services) => services.UseProcessingProblemDetectors().AddMailerWorkers())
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

  public static IServiceCollection AddMailerWorkers(this IServiceCollection services)
  {
    services.AddHostedService<MailDeliveryCheckWorker>();
    services.AddHostedService<MailSendWorker>();
    // AddSingleton, not AddHostedService: the two starters share one type, which AddHostedService keeps once.
    services.AddSingleton<IHostedService>(sp => new StarterWorker(Pop3MailReceiverWorker.StarterTaskName,
      Pop3MailReceiverWorker.StarterAsync, sp.GetRequiredService<ILogger<StarterWorker>>()));
    services.AddSingleton<IHostedService>(sp => new StarterWorker(SendGridWorker.StarterTaskName,
      SendGridWorker.StarterAsync, sp.GetRequiredService<ILogger<StarterWorker>>()));
    return services;
  }
}
