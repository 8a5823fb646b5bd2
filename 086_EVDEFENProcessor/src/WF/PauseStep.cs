/*
 * Provides a workflow terminating step that suspends a scheme instance until a computed time, plus
 * readable phrases for the reference point a pause is counted from. When the step runs, an
 * explicit until-date takes precedence. Without one, the scheme type works out the time from
 * PauseFrom and PauseDelay, and if there is no scheme type the time is now plus the delay. A
 * future time pauses the instance and follows no exit. Any other time records a history warning
 * and follows the step's single exit. RestoreStateAsync resumes a paused instance by running the
 * scheme's Start step under a temporary title.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Processor.WF;

public static class PauseFromEnumHelper
{
    /// <summary>
    /// Each listed value maps to a phrase for readable text; any value not listed falls back to its
    /// enum name.
    /// </summary>
    public static string ToHumanString(this PauseFromEnum pauseFromEnum)
    {
        return pauseFromEnum switch
        {
            PauseFromEnum.Current => "later",
            PauseFromEnum.FirstComingFlightSegment => "before the first coming flight segment",
            PauseFromEnum.TtlExpires => "before ticketing time limit expires",
            PauseFromEnum.CompletionDate => "after travel has been completed",
            PauseFromEnum.TicketIssueDate => "after ticket has been issued",
            PauseFromEnum.OriginalDepartureDate => "after original departure",
            PauseFromEnum.LastFlightSegment => "after completion of the last segment",
            PauseFromEnum.TicketValidity => "before ticket validity expires",
            _ => pauseFromEnum.ToString()
        };
    }
}

public class PauseStep : TerminateStep
{
    public PauseStep()
    {
        Shape = StepShapeEnum.Ellipse;

        PauseFrom = PauseFromEnum.Current;
    }

    /// <summary>
    /// Required in the data contract and written to JSON even when it is zero.
    /// </summary>
    [DataMember(Name = "PauseDelay", IsRequired = true)]
    [Display(ResourceType = typeof(GlobalStrings), Name = "PauseStep_PauseDelay")]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public TimeSpan PauseDelay { get; set; }

    [DataMember(Name = "PauseUntilDate", IsRequired = false)]
    [Display(ResourceType = typeof(GlobalStrings), Name = "PauseStep_PauseUntilDate")]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public DateTime? PauseUntilDate { get; set; }

    [DataMember(Name = "PauseFrom")]
    [Display(ResourceType = typeof(GlobalStrings), Name = "PauseStep_PauseFrom")]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public PauseFromEnum PauseFrom { get; set; }

    [DataMember(Name = "order")]
    public override int ToolboxOrder => 4;

    public override string Description => "Suspends the operation of the scheme. This step is used if the process needs to be paused for a certain period.";

    protected override async Task<StepLink> OnMakeStepAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
    {
        var scheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
        // Default result, e.g. a two-hour delay at 10:00 UTC gives 12:00 UTC; the branches below
        // can replace it.
        var nextRun = DateTime.UtcNow.Add(PauseDelay);

        // An until-date overrides both the delay and PauseFrom; it is compared against
        // DateTime.UtcNow below.
        if (PauseUntilDate != null)
            nextRun = PauseUntilDate.Value;
        else if (scheme?.SchemeType != null)
        {
            // Used only when there is no until-date and the scheme has a scheme type; otherwise
            // the now-plus-delay value stands.
            nextRun = await scheme.SchemeType.CalculateNextRunAsync(context, instance, PauseFrom, PauseDelay, ct);
        }

        // Only a time strictly later than now pauses the instance, under the step's title;
        // returning null follows no link.
        if (nextRun > DateTime.UtcNow)
        {
            await instance.PauseAsync(context, Title, nextRun).ConfigureAwait(false);

            return null;
        }

        // A computed time at or before now does not pause. The time is recorded in history, and
        // the step continues through the single exit that OnBuildExits creates.
        HistoryItemPauseStepCalculatedDateInFutureWarning.Record(context, nextRun);
        return Exits[0];
    }

    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
        // A non-zero delay with no date gives the delay title, and a set date gives the date title
        // in the short "d" format. With neither, the generic title is used: zero delay and no date
        // yields PauseStep_Title.
        Title = (PauseDelay != TimeSpan.Zero || PauseUntilDate != null)
            ? PauseUntilDate == null
                ? string.Format(GlobalStrings.PauseStep_TitleDelay, PauseDelay.ToHumanString())
                : string.Format(GlobalStrings.PauseStep_TitleUntilDate, PauseUntilDate.Value.ToString("d"))
            : GlobalStrings.PauseStep_Title;
    }


    public override bool HasProperties => true;

    protected override StepLink[] OnBuildExits()
    {
        // Exactly one exit is built, which is what lets OnMakeStepAsync use Exits[0].
        return [new StepLink(null, ExitPositionEnum.Bottom, true)];
    }

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

        // This is the same condition that gives the generic title, so a step that would never wait
        // is reported as an error.
        if (PauseDelay == TimeSpan.Zero && PauseUntilDate == null)
            Error.AddError(GlobalStrings.PauseStep_NeedDelay);
    }

    /// <summary>
    /// Returns true when the Start step produced a link. The finally block puts the original Start
    /// title back on the scheme even if MakeStepAsync throws.
    /// </summary>
    public static async Task<bool> RestoreStateAsync(DataContext context, SchemeInstance schemeInstance, Step pausedStep, CancellationToken ct)
    {
        var scheme = await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);
        var startTitle = scheme.Start.Title;
        try
        {
            scheme.Start.Title = "Resuming processing from the \"" + pausedStep.Title + "\" stage.";

            var link = await scheme.Start.MakeStepAsync(schemeInstance, context, ct).ConfigureAwait(false);
            return link != null;
        }
        finally
        {
            scheme.Start.Title = startTitle;
        }
    }
}
