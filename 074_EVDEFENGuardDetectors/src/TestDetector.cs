/*
 * Simulates a flapping problem for debugging. Each check may flip a stored on/off state, and while
 * it is on the check reports a fixed two-line problem. NextCheckUtc sets the pace of these checks.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;
using BelbeRix;

namespace EVDEFEN.Guard.Detectors;

public class TestDetector : PassiveDetectorBase<TestDetectorConfig, TestDetectorPresenter>
{
    private bool _state;
    /// <summary>
    /// Starts at default, so the first check is always past the 10-second hold and draws a state.
    /// </summary>
    private DateTime _switchTime;
    private readonly Random _rnd;

    public TestDetector(IProblemRegistrar problemRegistrar)
        : base(problemRegistrar, "Periodic check (DEBUG)")
    {
        _rnd = new Random();
    }

    public override DateTime NextCheckUtc
    {
        get
        {
            if (Config.IsTestModeActivated)
            {
                return DateTime.UtcNow.AddSeconds(1);
            }

            // A default LastCheckUtc means no check has run yet, so one is due now; a disabled
            // detector returns MaxValue instead.
            return Config.Enabled
                ? LastCheckUtc == default ? DateTime.UtcNow : LastCheckUtc.AddSeconds(1)
                : DateTime.MaxValue;
        }
    }

    protected override Task<CheckProblemResult> OnCheckProblemAsync(System.Threading.CancellationToken stoppingToken)
    {
        // After 10 seconds since the last switch, each check draws a state with a 20% chance of
        // on. A draw equal to the current state leaves _switchTime alone, so the next check draws
        // again.
        if (DateTime.UtcNow.Subtract(_switchTime).TotalSeconds > 10)
        {
            var s = _rnd.NextDouble() < 0.2;
            if (_state != s)
            {
                _state = s;
                _switchTime = DateTime.UtcNow;
            }
        }

        if (_state)
            return Task.FromResult(new CheckProblemResult("Preformatted test problem data.\n\tOn two lines."));

        return Task.FromResult(new CheckProblemResult());
    }
}
