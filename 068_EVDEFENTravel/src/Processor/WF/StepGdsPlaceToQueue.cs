/*
 * Defines a workflow step that places the current reservation on a GDS queue when the main object
 * is a booking, ticket or EMD. OnCheckAsync first works out which office to validate, using the
 * operational PCC from the scheme type when needed. It then enforces the Eltatra restrictions,
 * checks that the target queue exists, and warns when the target queue matches a queue read by a
 * Start candidate selector, which can cause a processing loop. At run time, each MakeGdsActionStep
 * overload calls MakeStepAsync. That method commits and rereads the session, runs
 * GdsPlaceToQueueAction, and turns the result into the first exit or an instance error.
 * IsUseVariableAsync reports whether a variable placeholder appears in the queue number or
 * category.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor.WF;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Processor.WF;
using Serilog;

namespace EVDEFEN.Travel.Processor.WF
{
  public class StepGdsPlaceToQueue : GdsActionStepBase
  {
    /// <summary>
    /// New steps default to a manually entered office, option elements on, and the queue and
    /// category taken from the step rather than the agent.
    /// </summary>
    public StepGdsPlaceToQueue() : base( GdsActionEndUseEnum.ER, Log.ForContext<StepGdsPlaceToQueue>() )
    {
      UseOptionElements = true;
      OfficeIdSource = OfficeIdSourceEnum.Manual;
      QueueNumberFromAgent = false;
      CategoryIdFromAgent = false;
    }

    [DataMember]
    [Similar]
    public string OfficeId { get; set; }

    /// <summary>
    /// DefaultValueHandling.Include makes sure the default enum value is still written to JSON.
    /// Without it, a stored step could not keep the Manual default that the constructor sets.
    /// </summary>
    [DataMember]
    [Similar]
    [JsonProperty( DefaultValueHandling = DefaultValueHandling.Include )]
    public OfficeIdSourceEnum OfficeIdSource { get; set; }

    /// <summary>
    /// Kept as a string so it can hold {variable} placeholders. The loop check below applies only
    /// when this parses as an integer.
    /// </summary>
    [DataMember]
    [Similar]
    public string QueueNumber { get; set; }

    [DataMember]
    [Similar]
    public bool QueueNumberFromAgent { get; set; }

    [DataMember]
    [Similar]
    public string CategoryId { get; set; }

    [DataMember]
    [Similar]
    public bool CategoryIdFromAgent { get; set; }

    [DataMember]
    [Similar]
    public string DateRange { get; set; }

    [DataMember]
    [Similar]
    public TimeSpan? QueuePlaceDelay { get; set; }

    [DataMember]
    [Similar]
    [JsonProperty( DefaultValueHandling = DefaultValueHandling.Include )]
    public bool UseOptionElements { get; set; }

    /// <summary>
    /// The Ignore setting leaves a false value out of the JSON. OnCheckAsync resets this flag to
    /// false for any GDS other than Galileo.
    /// </summary>
    [DataMember]
    [Similar]
    [JsonProperty( DefaultValueHandling = DefaultValueHandling.Ignore )]
    public bool SkipQueueExistenceCheck { get; set; }

    public bool UseDelayedPlacement
    {
      // True only when the delay is strictly over one hour. For example, 30 minutes or exactly 1
      // hour gives false, while 90 minutes gives true.
      get => QueuePlaceDelay.HasValue && QueuePlaceDelay.Value.TotalHours > 1;
    }

    public override string NameOfBlock
    {
      get => "Place to queue";
    }

    public override void BuildTitle( DataContext context, string schemeTypeName = null )
    {
      // Holds the manual OfficeId, or a readable name of the office source. It is null when the
      // source is Manual and no office is entered.
      string officeIdSource = null;
      if ( OfficeIdSource == OfficeIdSourceEnum.Manual )
        officeIdSource = OfficeId;
      else
        officeIdSource = OfficeIdSourceEnumHelper.ToHumanString( OfficeIdSource );

      // Only a delayed placement puts the delay in the title. For example, queue "12", category
      // "3", office "ABC" and a 2-hour delay give "Place to queue 12:3@ABC after ...".
      if ( UseDelayedPlacement )
      {
        var title = "Place to queue " + ( QueueNumber ?? "0" );
        if ( !String.IsNullOrWhiteSpace( CategoryId ) )
          title += ":" + CategoryId;
        if ( officeIdSource != null )
          title += "@" + officeIdSource;
        if ( QueuePlaceDelay.HasValue )
          title += " after " + QueuePlaceDelay.ToHumanString();
        Title = title;
      }
      else if ( !String.IsNullOrEmpty( officeIdSource ) || !String.IsNullOrEmpty( QueueNumber ) || !String.IsNullOrEmpty( CategoryId ) )
      {
        var title = "Place to queue " + ( QueueNumber ?? "0" );
        if ( !String.IsNullOrWhiteSpace( CategoryId ) )
          title += ":" + CategoryId;
        if ( officeIdSource != null )
          title += "@" + officeIdSource;
        Title = title;
      }
      else if ( CategoryIdFromAgent || QueueNumberFromAgent )
      {
        var title = "Place to queue ";
        if ( QueueNumberFromAgent )
          title += "(agent queue)";
        else
          title += QueueNumber ?? "0";
        if ( CategoryIdFromAgent )
          title += ":(agent category)";
        else if ( !String.IsNullOrWhiteSpace( CategoryId ) )
          title += ":" + CategoryId;
        if ( officeIdSource != null )
          title += "@" + officeIdSource;
        Title = title;
      }
      else
        Title = GlobalStrings.GdsPlaceToQueueAction_DisplayName;
    }

    protected override async Task OnCheckAsync( DataContext context, CheckData checkData, CancellationToken ct )
    {
      await base.OnCheckAsync( context, checkData, ct ).ConfigureAwait( false );

      // Requires the scheme to have the Book or Ticket flag. A scheme with neither gets an error,
      // but the check continues.
      if ( !checkData.Has( SchemeCheckFlagEnum.Book ) && !checkData.Has( SchemeCheckFlagEnum.Ticket ) )
        Error.AddError( "The scheme must have a GDS reservation." );

      var officeId = OfficeId;
      var schemeType = Scheme?.SchemeType as GdsSchemeType;
      // Operational offices are resolved from the scheme type. The check stops early for
      // Eltatra, and also for ticketing, creating and responsible offices, which are known only
      // at run time. When the check stops here, no queue or loop warnings are produced.
      if( OfficeIdSource == OfficeIdSourceEnum.Operational )
      {
        // For Eltatra, an operational source ends the check before the category, delay, existence
        // and loop checks.
        if ( schemeType != null && schemeType.GdsType.IsEltatraGds() )
          return;
        officeId = schemeType?.GetOperationalPcc( null );
      }
      else if( OfficeIdSource == OfficeIdSourceEnum.Ticketing || OfficeIdSource == OfficeIdSourceEnum.Creating || OfficeIdSource == OfficeIdSourceEnum.Responsible )
        return;
      // A manual source with a blank office also falls back to the operational PCC. The result is
      // null when there is no GDS scheme type.
      if ( string.IsNullOrWhiteSpace( officeId ) )
        officeId = schemeType?.GetOperationalPcc( null );

      var gds = checkData.GetValue<GdsEnum>( SchemeCheckVariableEnum.Gds, GdsEnum.Auto );
      // Skipping the existence check is allowed only for Galileo. For any other GDS the stored
      // setting is changed back to false during the check.
      if ( gds != GdsEnum.Galileo && SkipQueueExistenceCheck )
        SkipQueueExistenceCheck = false;

      if ( gds.IsEltatraGds() )
      {
        if ( !String.IsNullOrWhiteSpace( CategoryId ) )
          Error.AddError( $"'Category' parameter value should be empty, not supported by {gds.ToString()} GDS." );
        if ( QueuePlaceDelay != null )
          Error.AddError( $"'Delay queue placement by' parameter value should be empty, delayed placement not supported by {gds.ToString()} GDS." );
      }

      // The existence check is skipped for the literal "OBJECTPCC" office, and whenever the agent
      // supplies the queue or category.
      if ( !SkipQueueExistenceCheck && officeId != "OBJECTPCC" && !CategoryIdFromAgent && !QueueNumberFromAgent )
      {
        var queueDescriptionError = await GdsQueueDescriptor.CheckPlaceQueueParametersAsync( context, gds, officeId, QueueNumber, CategoryId, DateRange, ct ).ConfigureAwait( false );
        // Only a result that contains errors or warnings is attached.
        if ( queueDescriptionError != null && ( queueDescriptionError.HasErrors || queueDescriptionError.HasWarnings ) )
          Error.AddInnerError( queueDescriptionError );
      }

      // Loop detection looks only at queue candidate selectors on the scheme. A non-numeric queue
      // number, such as a {variable}, skips it.
      var schemeCandidateSelectors = Scheme?.CandidateSelectors?.OfType<GdsQueueCandidateSelector>().ToArray();
      if ( schemeCandidateSelectors != null && schemeCandidateSelectors.Length > 0 )
      {
        if ( int.TryParse( QueueNumber, out var queueNo ) )
        {
          // With "OBJECTPCC", the selector's PCC is not compared, so the warning says the loop may
          // happen. Otherwise the PCC must match, and the warning says the loop will happen.
          if ( officeId == "OBJECTPCC" )
          {
            var pairedSelectors = schemeCandidateSelectors.FirstOrDefault( x => x.IsProcessQueue( queueNo, CategoryId, DateRange ) );
            if ( pairedSelectors != null )
              Error.AddWarning( "Queue number for PNR retrieval in \"Start\" and queue placement in \"" + Title + "\" is the same, which may lead to the processing loop." );
          }
          else
          {
            var pairedSelectors = schemeCandidateSelectors.FirstOrDefault( x => x.PCC == officeId && x.IsProcessQueue( queueNo, CategoryId, DateRange ) );
            if ( pairedSelectors != null )
              Error.AddWarning( "Queue number for PNR retrieval in \"Start\" and queue placement in \"" + Title + "\" is the same and will lead to the processing loop." );
          }
        }
      }
    }

    public override Boolean HasProperties
    {
      get => true;
    }

    public override string Description
    {
      get => "Place reservation to specified queue of agency office.";
    }

    public override Type[] SupportedMainTypes
    {
      get => new Type[] { typeof( GdsBooking ), typeof( GdsTicket ), typeof( GdsEmd ) };
    }

    protected override Task<StepLink> OnMakeGdsActionStepAsync( SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct )
      => MakeStepAsync( instance, book, session, context, ct );
    protected override Task<StepLink> OnMakeGdsActionStepAsync( SchemeInstance instance, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct )
      => MakeStepAsync( instance, book, session, context, ct );
    protected override Task<StepLink> OnMakeGdsActionStepAsync( SchemeInstance instance, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct )
      => MakeStepAsync( instance, book, session, context, ct );

    private async Task<StepLink> MakeStepAsync( SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct )
    {
      // The session is committed and reread, with a pause taken from GdsPausePolicy, before the
      // queue placement. On failure, the error is recorded in history, the instance is put into
      // error, and no exit is returned.
      var commitAndRereadResult = await session.CommitAndRereadAsync( context, book, GdsPausePolicy.GetTotalDelay( context, book, GdsOperationType.AllPausable ), ct ).ConfigureAwait( false );
      if ( !commitAndRereadResult.OK )
      {
        var errorEvent = HistoryItemErrorCommitReread.Record( context, session, commitAndRereadResult );
        await instance.ErrorAsync( context, errorEvent ).ConfigureAwait( false );
        return null;
      }

      // The action runs as a dry run when either the instance or the session is in dry-run mode.
      var action = new GdsPlaceToQueueAction( OfficeId, OfficeIdSource, QueueNumber, CategoryId, DateRange, QueuePlaceDelay, UseOptionElements, QueueNumberFromAgent, CategoryIdFromAgent ) { DryRun = instance.DryRun || session.IsDryRun( context ) };
      var result = await action.DoActionAsync( instance, context, ct ).ConfigureAwait( false );
      // Both success states lead to the first exit. FatalError goes to ErrorAsync and Postponed
      // goes to FatalAsync. Any other state returns null with nothing recorded.
      switch ( result.State )
      {
        case ActionStateEnum.Succeed:
        case ActionStateEnum.SucceedWithWarnings:
          return Exits[ 0 ];
        case ActionStateEnum.FatalError:
          {
            // The action's own history event is used when present. Otherwise an error history item
            // is recorded from the action's ErrorInfo.
            var histItem = result.HistoryEvent ?? await HistoryItemActionError.RecordAsync( context, action, result.ErrorInfo, ct).ConfigureAwait(false);
            await instance.ErrorAsync( context, histItem ).ConfigureAwait( false );
            break;
          }
        case ActionStateEnum.Postponed:
          {
            var histItem = result.HistoryEvent ?? await HistoryItemActionFatal.RecordAsync( context, action, result.ErrorInfo, ct).ConfigureAwait(false);
            await instance.FatalAsync( context, Title, result.ErrorInfo, histItem ).ConfigureAwait( false );
            break;
          }
      }
      return null;
    }

    public override Task<bool> IsUseVariableAsync( DataContext context, string variableId, string variableName, CancellationToken ct )
    {
      // проверяет наличие переменной в свойствах шага:
      // QueueNumber
      //CategoryId
      return Task.FromResult( Regex.IsMatch( QueueNumber ?? string.Empty, @"\{" + variableName + @"\}", RegexOptions.IgnoreCase )
        || ( Regex.IsMatch( CategoryId ?? string.Empty, @"\{" + variableName + @"\}", RegexOptions.IgnoreCase )
        ));
    }
  }
}
