/*
 * Workflow action that marks as completed the other instances, on each configured scheme, that
 * process the same main item as the current scheme instance. OnDoActionAsync walks the scheme
 * GUIDs, skipping its own scheme; StopOnSchemeAsync finds the matching instances for one scheme;
 * StopInstanceAsync completes one instance and writes its history entry. The result is Complete if
 * at least one instance was stopped, otherwise Complete_NoChanges.
 */
using Serilog;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Actions;

/// <summary>
/// Implements single tasks action only. It just stops single scheme instance.
/// </summary>
public class StopSchemeAction : ActionBase
{
    public StopSchemeAction() : base(typeof(ActionResultAnswer))
    {
        SchemeGuids =  Array.Empty<Guid>();
    }

    public StopSchemeAction(Guid[] schemeGuids) : base(typeof(ActionResultAnswer))
    {
        SchemeGuids = schemeGuids;
    }

    /// <summary>
    /// Scheme guid(s) to stop.
    /// </summary> 
    public Guid[] SchemeGuids { get; set; }

    /// <inheritdoc cref="ActionBase.OnDoActionAsync" />
    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context,
        CancellationToken ct)
    {
        // A null or empty GUID list is a configuration error and ends the step as Fatal.
        if (SchemeGuids == null || SchemeGuids.Length == 0)
        {
            result.ErrorInfo = "Scheme is not set";

            return ActionStateEnum.Fatal;
        }

        var workItem = result.WorkItem;

        // A work item that is not a scheme instance returns Error here, not Fatal.
        if (workItem is not SchemeInstance instance)
        {
            result.ErrorInfo = "It is not scheme instance.";

            return ActionStateEnum.Error;
        }

        // Starts as Complete_NoChanges and is raised to Complete once any scheme reports a stopped
        // instance, and it is never lowered again: results NoChanges, Complete, NoChanges give
        // Complete.
        var actionState = ActionStateEnum.Complete_NoChanges;

        var myScheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);

        foreach (var schemeGuid in SchemeGuids)
        {
            // Me! Me! Me! Do not stop yourself
            if (myScheme.SchemeGuid == schemeGuid)
            {
                continue;
            }

            var scheme = await Scheme
                .GetEnabledOrLastActivatedAsync(schemeGuid, context, ct)
                .ConfigureAwait(false);

            // An unknown scheme is noted in history and skipped without failing the step.
            if (scheme == null)
            {
                await HistoryItemStopSchemeNoScheme.RecordAsync(context, Title, schemeGuid, ct);

                continue;
            }

            if (await StopOnSchemeAsync(context, myScheme.Name, instance, scheme, ct).ConfigureAwait(false) == ActionStateEnum.Complete)
                actionState = ActionStateEnum.Complete;
        }

        return actionState;
    }

    protected async Task<ActionStateEnum> StopOnSchemeAsync(DataContext context, string? username, SchemeInstance instance, Scheme scheme, CancellationToken ct)
    {
        var actionState = ActionStateEnum.Complete_NoChanges;

        // Matches instances of this scheme by the current instance's main item full id, leaving
        // out the current instance itself; a null lookup counts as no matches.
        var others = SchemeInstance.Find(context, scheme.SchemeGuid, instance.MainItemFullId)?.Where(x => x.Id != instance.Id).ToArray();

        if (others == null || others.Length == 0) return actionState;

        Log.ForContext<StopSchemeAction>().Debug("Found instances on scheme '{SchemeName}' [{SchemeGuid}]:\r\n{InstanceIds}",
            scheme.Name, scheme.SchemeGuid, String.Join("\r\n", others.Select(i => i.Id.ToString())));

        foreach (var schemeInstance in others)
        {
            if (await StopInstanceAsync(context, username, schemeInstance, scheme.Name, ct).ConfigureAwait(false) == ActionStateEnum.Complete)
                actionState = ActionStateEnum.Complete;
        }

        return actionState;
    }

    protected async Task<ActionStateEnum> StopInstanceAsync(DataContext context, string? username,
        SchemeInstance schemeInstance, string stoppedSchemeName, CancellationToken ct)
    {
        var actionState = ActionStateEnum.Complete_NoChanges;

        // The stopping scheme's name is passed as the user name recorded for the completion.
        var stopped = await schemeInstance.MarkAsCompletedAsync(context, Title, username, true, ct).ConfigureAwait(false);

        // A failed completion is recorded in history but does not fail the step; that instance
        // simply counts as unchanged.
        if (stopped.IsOk)
        {
            await HistoryItemMarkCompletedOther.RecordAsync(context, stoppedSchemeName, ct);
            actionState = ActionStateEnum.Complete;
        }
        else
        {
            await HistoryItemMarkCompletedOtherFailed.RecordAsync(context, stoppedSchemeName, ct);
        }

        return actionState;
    }

    protected override string DefaultTitle => "Stop scheme instance.";

    public override bool HasProperties => true;
}
