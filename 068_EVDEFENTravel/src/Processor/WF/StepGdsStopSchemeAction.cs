/*
 * Defines a workflow step that stops processing under other GDS schemes. GetAction hands the
 * selected scheme GUIDs unchanged to a StopGdsSchemeAction, BuildTitle names the schemes that can
 * be resolved, and OnCheckAsync validates the selection before use.
 */
#nullable enable
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Travel.Processor.WF
{
  public class StepGdsStopSchemeAction : ActionStep
  {
    #region constructors

    public StepGdsStopSchemeAction() : base(Serilog.Log.ForContext<StepGdsStopSchemeAction>())
    { }

    #endregion constructors

    #region properties

    /// <summary>
    /// May be null; null and empty are both reported by OnCheckAsync, and IsUseSchemeAsync returns
    /// false for either.
    /// </summary>
    [DataMember]
    public Guid[]? SchemeGuids { get; set; }

    #endregion properties

    #region methods

    public override void BuildTitle(DataContext context, string? schemeTypeName = null)
    {
      if (SchemeGuids is { Length: > 0 })
      {
        // Schemes that do not resolve are left out of the title; if none resolve, the generic
        // title below is used.
        var schemeNames = SchemeGuids.Select(x => Scheme.GetEnabledOrLastActivated(x, context)?.Name).Where(x => x != null).ToArray();
        if (schemeNames.Length == 1)
        {
          Title = "Stop processing by scheme " + "'" + schemeNames[0] + "'";
          return;
        }

        if (schemeNames.Length > 1)
        {
          Title = "Stop processing by schemes: " + string.Join(", ", schemeNames.Select(x => "'" + x + "'"));
          return;
        }
      }

      Title = "Stop processing in another scheme";
    }

    public override bool HasProperties => true;

    public override Task<bool> IsUseSchemeAsync(DataContext context, Guid schemeGuid, CancellationToken ct)
    {
      return Task.FromResult(SchemeGuids?.Contains(schemeGuid) ?? false);
    }

    protected override ActionBase? GetAction(SchemeInstance instance, DataContext context)
    {
      // The GUIDs are passed as they are, even when null; validation happens only in OnCheckAsync.
      return new StopGdsSchemeAction(SchemeGuids);
    }

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
      if (SchemeGuids == null || SchemeGuids.Length == 0)
      {
        Error.AddError("Need to select scheme");
        return;
      }

      Guid mySchemeGuid = Scheme?.SchemeGuid ?? Guid.Empty;
      foreach (Guid schemeGuid in SchemeGuids)
      {
        // Unlike the start step, each problem uses continue, so every invalid GUID is reported in
        // one check, including the owning scheme's own GUID.
        if (schemeGuid == mySchemeGuid)
        {
          Error.AddError("You can not stop instances of your own scheme.");
          continue;
        }

        Scheme? scheme = await Scheme.GetEnabledOrLastActivatedAsync(schemeGuid, context, ct).ConfigureAwait(false);
        if (scheme == null)
        {
          Error.AddError($"Cannot get scheme with id: {schemeGuid}");
          continue;
        }
        
        // Only schemes whose type is GdsSchemeType, GdsTktSchemeType or GdsEmdSchemeType pass.
        if (scheme.SchemeType is not GdsSchemeType && scheme.SchemeType is not GdsTktSchemeType && scheme.SchemeType is not GdsEmdSchemeType)
        {
          Error.AddError($"You can only use GDS-enabled schemes. The '{scheme.Name}' is of type '{scheme.SchemeType.DisplayName}'.");
          continue;
        }
      }
    }

    #endregion methods
  }
}
