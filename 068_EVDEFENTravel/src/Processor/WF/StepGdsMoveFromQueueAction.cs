/*
 * Defines a workflow step that moves reservations from one GDS queue to another. Its source
 * (From*) and target (To*) settings are serialized with the step and used to build the title and
 * run design-time checks. When the step runs, the settings are copied into a
 * GdsMoveFromQueueAction. OnCheckAsync checks both offices against the agency's office list and
 * checks the queue parameters through GdsQueueDescriptor. OnTraceCheck warns when no
 * IsInGdsQueueCondition on the path guards the source queue. Eltatra GDSs are handled differently:
 * they reject categories and skip the guard warning.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Processor.WF;
using Serilog;

namespace EVDEFEN.Travel.Processor.WF
{
  public class StepGdsMoveFromQueueAction : GdsActionStepBase
  {
    /// <summary>
    /// The From* properties describe the queue that is read, and the To* properties the queue that
    /// receives the reservation. A blank office id shows as "home" in the title.
    /// </summary>
    [DataMember]
    [Similar]
    public string FromOfficeId { get; set; }

    [DataMember]
    [Similar]
    public OfficeIdSourceEnum FromOfficeIdSource { get; set; }

    [DataMember]
    [Similar]
    public int? FromQueueNumber { get; set; }

    [DataMember]
    [Similar]
    public string FromCategoryId { get; set; }

    [DataMember]
    [Similar]
    public string FromDateRange { get; set; }

    [DataMember]
    [Similar]
    public string ToOfficeId { get; set; }

    [DataMember]
    [Similar]
    public OfficeIdSourceEnum ToOfficeIdSource { get; set; }

    [DataMember]
    [Similar]
    public int? ToQueueNumber { get; set; }

    [DataMember]
    [Similar]
    public string ToCategoryId { get; set; }

    [DataMember]
    [Similar]
    public string ToDateRange { get; set; }

    /// <summary>
    /// Passes ER as the end use to the base step, with a logger scoped to this type.
    /// </summary>
    public StepGdsMoveFromQueueAction() : base( GdsActionEndUseEnum.ER, Log.ForContext<StepGdsMoveFromQueueAction>() )
    {
    }

    public override void BuildTitle( DataContext context, string schemeTypeName = null )
    {
      // The formatted title is used only when at least one office, queue number or category is
      // set. Date ranges and office sources never change which branch is taken. For example, with
      // only FromQueueNumber 5 set, the arguments are "home", 5, null, "home", 0, null.
      if (FromOfficeId != null || FromQueueNumber != null || FromCategoryId != null ||
        ToOfficeId != null || ToQueueNumber != null || ToCategoryId != null)
        Title = String.Format( GlobalStrings.GdsMoveFromQueueAction_BuildTitle, string.IsNullOrWhiteSpace( FromOfficeId ) ? "home" : FromOfficeId,
          FromQueueNumber ?? 0, FromCategoryId, string.IsNullOrWhiteSpace( ToOfficeId ) ? "home" : ToOfficeId, ToQueueNumber ?? 0, ToCategoryId );
      else
        Title = GlobalStrings.GdsMoveFromQueueAction_DisplayName;
    }

    protected override async Task OnCheckAsync( DataContext context, CheckData checkData, CancellationToken ct )
    {
      await base.OnCheckAsync( context, checkData, ct ).ConfigureAwait( false );
      // The GDS defaults to Auto when the check data carries no GDS value.
      var gds = checkData.GetValue<GdsEnum>( SchemeCheckVariableEnum.Gds, GdsEnum.Auto );
      // An office is looked up only when one is given. The message calls it OID for Amadeus and
      // PCC for every other GDS.
      if ( !string.IsNullOrWhiteSpace( FromOfficeId ) && await GdsOfficeInfo.GetOfficeInfoAsync( context, gds, FromOfficeId, false, ct ).ConfigureAwait( false ) == null )
        Error.AddError( $"{( gds == GdsEnum.Amadeus ? "OID" : "PCC" )} {FromOfficeId} in step \"{Title}\" is not in the list of {( gds == GdsEnum.Amadeus ? "OID" : "PCC" )}s for this agency." );
      if ( !string.IsNullOrWhiteSpace( ToOfficeId ) && await GdsOfficeInfo.GetOfficeInfoAsync( context, gds, ToOfficeId, false, ct ).ConfigureAwait( false ) == null )
        Error.AddError( $"{( gds == GdsEnum.Amadeus ? "OID" : "PCC" )} {ToOfficeId} in step \"{Title}\" is not in the list of {( gds == GdsEnum.Amadeus ? "OID" : "PCC" )}s for this agency." );
      // Missing queue numbers are errors, but the parameter check below still runs for whichever
      // queue number is present.
      if ( !FromQueueNumber.HasValue )
        Error.AddError( GlobalStrings.StepGdsMoveFromQueueAction_CheckError_FromQueue );
      if ( !ToQueueNumber.HasValue )
        Error.AddError( GlobalStrings.StepGdsMoveFromQueueAction_CheckError_ToQueue );
      // A missing target category is only a warning, and only outside Galileo and Eltatra.
      // Amadeus asks for a category, while the other systems ask for a PIC.
      if ( gds != GdsEnum.Galileo && string.IsNullOrWhiteSpace( ToCategoryId ) && !GdsEnumExtender.IsEltatraGds( gds ) )
        Error.AddWarning( gds == GdsEnum.Amadeus ? GlobalStrings.StepGdsMoveFromQueueAction_CheckError_ToCategoryId : GlobalStrings.StepGdsMoveFromQueueAction_CheckError_ToPIC );
      if ( FromQueueNumber.HasValue || ToQueueNumber.HasValue )
      {
        // The source queue gets the read-parameter check and the target queue gets the
        // place-parameter check. Each result is attached as an inner error.
        if ( FromQueueNumber.HasValue )
          Error.AddInnerError( await GdsQueueDescriptor.CheckReadQueueParametersAsync( context, gds, FromOfficeId, FromQueueNumber.Value.ToString(), FromCategoryId, FromDateRange, ct ).ConfigureAwait( false ) );
        if ( ToQueueNumber.HasValue )
          Error.AddInnerError( await GdsQueueDescriptor.CheckPlaceQueueParametersAsync( context, gds, ToOfficeId, ToQueueNumber.Value.ToString(), ToCategoryId, ToDateRange, ct ).ConfigureAwait( false ) );
      }

      // Eltatra GDSs take no category on either side, so any value here becomes an error rather
      // than being ignored.
      if ( gds.IsEltatraGds() )
      {
        if ( !String.IsNullOrWhiteSpace( FromCategoryId ) || !String.IsNullOrWhiteSpace( ToCategoryId ) )
          Error.AddError( $"'Category' parameter value(s) should be empty, not supported by {gds.ToString()} GDS." );
      }
    }

    protected override void OnTraceCheck( DataContext context, TraceCheckData traceCheckData )
    {
      base.OnTraceCheck( context, traceCheckData );
      var gds = traceCheckData.GetValue<GdsEnum>( SchemeCheckVariableEnum.Gds, GdsEnum.Auto );
      // Gathers IsInGdsQueueCondition instances from both the can-be-true and the true conditions.
      // A null list counts as empty.
      var b = ( traceCheckData.PossibleCondition.CanBeTrueConditions?.OfType<IsInGdsQueueCondition>() ?? Array.Empty<IsInGdsQueueCondition>() )
        .Concat( traceCheckData.PossibleCondition.TrueConditions?.OfType<IsInGdsQueueCondition>() ?? Array.Empty<IsInGdsQueueCondition>() ).ToArray();
      // A condition matches when its office and queue equal the source. A null category on either
      // side counts as a match for any category. Eltatra is exempt from this warning.
      if ( b.Length == 0 || !b.Any( c => c.OfficeId == FromOfficeId && c.QueueNumber == FromQueueNumber && ( FromCategoryId == null || c.Category == null || c.Category == FromCategoryId ) ) )
      {
        if ( !gds.IsEltatraGds() )
          Error.AddWarning( "It is necessary to use a check \"Placed on queue\" in order to avoid possible errors when moving from the queue." );
      }
    }

    public override Boolean HasProperties
    {
      get => true;
    }

    /// <summary>
    /// The action receives all ten settings. The step itself keeps no run-time state.
    /// </summary>
    protected override EVDEFEN.Processor.Actions.ActionBase GetAction( SchemeInstance instance, DataContext context )
    {
      return new GdsMoveFromQueueAction( FromOfficeIdSource, FromOfficeId, FromQueueNumber, FromCategoryId, FromDateRange,
        ToOfficeIdSource, ToOfficeId, ToQueueNumber, ToCategoryId, ToDateRange );
    }
  }
}
