/*
 * Handles one request per process. It reads the Show and Value configuration keys and prints
 * either a value, the list of parameter names, or a description via MonitorDataManager. When
 * neither key is given it prints usage text instead, then stops the host.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;

namespace EVDEFEN.MonitorData;

public class Worker : BackgroundService
{
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly IConfiguration _configuration;
    private readonly MonitorDataManager _dataManager;

    public Worker(IHostApplicationLifetime hostApplicationLifetime, IServiceProvider serviceProvider, IConfiguration configuration)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _configuration = configuration;
        configuration.GetSection("BaseSettings").Get<BaseSettings>();

        // A failing module list throws here, when the Worker is constructed, before any command
        // runs.
        _dataManager = new MonitorDataManager(serviceProvider, configuration);
    }

    /// <inheritdoc />
    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        try
        {
            // Configuration keys are case-insensitive, so "--value=x" on the command line is read
            // here as Value.
            string show = _configuration["Show"];
            string value = _configuration["Value"];

            if (show == null && value == null)
            {
                ShowHelp();
                return;
            }

            // Value takes precedence when both keys are set; 10000 is handed to the module as its
            // timeout.
            if (value != null)
            {
                string s = await _dataManager.GetValueAsync(value, 10000, stoppingToken).ConfigureAwait(false);

                if (s != null) Console.WriteLine(s);

                return;
            }

            if (show != null)
            {
                // The literal "names" lists every parameter; any other text is looked up as a
                // parameter name.
                string s = show == "names"
                    ? _dataManager.GetAllValueNames()
                    : _dataManager.GetValueDescription(show);

                if (s != null) Console.WriteLine(s);
            }
        }
        finally
        {
            // Stopping in finally makes the process exit after one request, even when a lookup
            // throws.
            _hostApplicationLifetime.StopApplication();
        }
    }

    private void ShowHelp()
    {
        Console.WriteLine("Usage:\n" +
                          "--help               - this help\n" +
                          "--value=<value_name> - get value by name\n" +
                          "--show=names         - get all value names\n" +
                          "--show=<value_name>  - get description of value by name\n");
        // Appends each module's own help after the fixed usage text.
        var s = _dataManager.GetModulesHelp();
        Console.WriteLine(s);
    }
}
