/*
 * Moves a booking record from a source queue to one or more target queues through the
 * Queue_MoveItem web service call. Unlike similar functions, the request is built inside
 * CallServiceAsync from readonly constructor fields, so MoveAsync only forwards to the base
 * CallAsync. Every call rebuilds the same request. In the targetDetails array, index 0 holds the
 * source queue and the later indices hold the targets in their given order. GetErrorText decodes
 * any errorReturn into error text.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;


namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
  public class Queue_MoveItemFunction : AmadeusFunctionBase<Queue_MoveItemReply>
  {
    private readonly string _pnr;

    /// <summary>
    /// Written into slot 0 of targetDetails.
    /// </summary>
    private readonly GdsQueuePlacementId _fromQueue;

    /// <summary>
    /// Each entry fills one slot of targetDetails, starting at index 1.
    /// </summary>
    private readonly GdsQueuePlacementId[] _placementIds;

    public Queue_MoveItemFunction( AmadeusSession session , string pnr , GdsQueuePlacementId fromQueue , GdsQueuePlacementId[] placementIds ) : base( "Queue_MoveItem" , GdsFunctionTypeEnum.Unknown , session , GdsBookingPartEnum.Unknown )
    {
      _pnr = pnr;
      _fromQueue = fromQueue;
      _placementIds = placementIds;
    }


    protected override Task<Queue_MoveItemReply> CallServiceAsync( DataContext context )
    {
      // Placement option "QBD" is sent, and the array is sized for the source plus the targets;
      // for example, two targets give three entries.
      var r = new Queue_MoveItem()
      {
        placementOption = new Queue_MoveItemPlacementOption() { selectionDetails = new Queue_MoveItemPlacementOptionSelectionDetails() { option = "QBD" } } ,
        recordLocator = new Queue_MoveItemRecordLocator()
        {
          reservation = new Queue_MoveItemRecordLocatorReservation() { controlNumber = _pnr }
        } ,
        targetDetails = new Queue_MoveItemTargetDetails[ _placementIds.Length + 1 ] ,
      };

      // The office qualifier is "3" with no originator when the office id is blank, and "4" with
      // the id otherwise. The queue number and the "C" category are included only when they have a
      // value.
      r.targetDetails[ 0 ] = new Queue_MoveItemTargetDetails()
      {
        targetOffice = new Queue_MoveItemTargetDetailsTargetOffice()
        {
          sourceType = new Queue_MoveItemTargetDetailsTargetOfficeSourceType() { sourceQualifier1 = String.IsNullOrWhiteSpace( _fromQueue.OfficeId ) ? "3" : "4" } ,
          originatorDetails = !String.IsNullOrWhiteSpace( _fromQueue.OfficeId ) ? new Queue_MoveItemTargetDetailsTargetOfficeOriginatorDetails() { inHouseIdentification1 = _fromQueue.OfficeId } : null
        } ,
        queueNumber = _fromQueue.QueueNumber.HasValue ?
          new Queue_MoveItemTargetDetailsQueueNumber() { queueDetails = new Queue_MoveItemTargetDetailsQueueNumberQueueDetails() { number = _fromQueue.QueueNumber.Value.ToString() } } : null ,
        categoryDetails = _fromQueue.CategoryNumber.HasValue ? new Queue_MoveItemTargetDetailsCategoryDetails()
        { subQueueInfoDetails = new Queue_MoveItemTargetDetailsCategoryDetailsSubQueueInfoDetails() { identificationType = "C" , itemNumber = _fromQueue.CategoryNumber.ToString() } } : null
      };

      // Indices are offset by 1 so slot 0 keeps the source; for example, _placementIds[1] lands in
      // targetDetails[2]. Each target uses the same rules as the source.
      for ( var reqId = 0 ; reqId < _placementIds.Length ; reqId++ )
      {
        var qid = _placementIds[ reqId ];

        r.targetDetails[ 1 + reqId ] = new Queue_MoveItemTargetDetails()
        {
          targetOffice = new Queue_MoveItemTargetDetailsTargetOffice()
          {
            sourceType = new Queue_MoveItemTargetDetailsTargetOfficeSourceType() { sourceQualifier1 = String.IsNullOrWhiteSpace( qid.OfficeId ) ? "3" : "4" } ,
            originatorDetails = !String.IsNullOrWhiteSpace( qid.OfficeId ) ? new Queue_MoveItemTargetDetailsTargetOfficeOriginatorDetails() { inHouseIdentification1 = qid.OfficeId } : null
          } ,
          queueNumber = qid.QueueNumber.HasValue ?
            new Queue_MoveItemTargetDetailsQueueNumber() { queueDetails = new Queue_MoveItemTargetDetailsQueueNumberQueueDetails() { number = qid.QueueNumber.Value.ToString() } } : null ,
          categoryDetails = qid.CategoryNumber.HasValue ? new Queue_MoveItemTargetDetailsCategoryDetails()
          { subQueueInfoDetails = new Queue_MoveItemTargetDetailsCategoryDetailsSubQueueInfoDetails() { identificationType = "C" , itemNumber = qid.CategoryNumber.ToString() } } : null
        };
      }

      var s = ASession;
      // This check runs after the request is built, so a missing session throws only once the
      // request objects already exist.
      if ( s == null )
        throw new ApplicationException( "_session is not AmadeusSession" );

      var svc = new AmadeusWebServicesBinding() { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };

      Session session;
      TransactionFlowLink tf;
      AMA_SecurityHostedUser hu;
      ASession.PrepareHeaders( context , out session , out tf , out hu );

      return svc.Queue_MoveItemAsync( ASession.SessionSoapClient , r , session , tf , hu , GetLogItem( context ) , null );
    }


    protected override string GetErrorText( DataContext context , Queue_MoveItemReply reply )
    {
      if ( reply?.errorReturn != null )
      {
        var errorCode = reply.errorReturn.errorDefinition.errorDetails.errorCode;

        // The free text is passed as null when errorText is missing.
        errorCode = AmadeusDateHelper.DecodeApplicationErrorCode( errorCode , reply.errorReturn.errorText?.freeText );
        return errorCode;
      }
      else
        return null;
    }

    /// <summary>
    /// Safe to call repeatedly, because CallServiceAsync rebuilds the request from the fields each
    /// time.
    /// </summary>
    public Task<Queue_MoveItemReply> MoveAsync( DataContext context , CancellationToken ct )
    {
      return CallAsync( context , ct );
    }
  }
}
