/*
 * Counts items on an office's queues through the Queue_CountTotal web service call, in one of two
 * request shapes: totals for all queues, or the categories of one queue. Each public Get method
 * builds the matching request into _request and then calls the base Call or CallAsync, which
 * reaches CallServiceAsync to send it with the session headers. The office, queue number and
 * category are fixed by the constructor. With the short constructor the queue number stays 0 and
 * the category stays null, so a category request from that instance asks for queue "0" with
 * selection "E". GetErrorText treats a decoded error containing "queue category empty" as no
 * error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
  public class Queue_CountTotalFunction : AmadeusFunctionBase<Queue_CountTotalReply>
  {
    private readonly string _officeId;

    private readonly int _queueNumber;

    private readonly string _categoryId;

    /// <summary>
    /// Overwritten by each Build method and read by CallServiceAsync, so building must happen right
    /// before every call.
    /// </summary>
    private Queue_CountTotal _request;


    /// <summary>
    /// The office id goes into the name passed to the base class; for example, the longer
    /// constructor with "OFF1", 7 and "2" gives "Queue_CountTotal(OFF1:7:2)".
    /// </summary>
    public Queue_CountTotalFunction( AmadeusSession session , string officeId ) : base( $"Queue_CountTotal({officeId})" , GdsFunctionTypeEnum.Unknown , session , GdsBookingPartEnum.Unknown )
    {
      _officeId = officeId;
    }


    public Queue_CountTotalFunction( AmadeusSession session , string officeId , int queueNumber , string categoryId ) : base( $"Queue_CountTotal({officeId}:{queueNumber}:{categoryId})" , GdsFunctionTypeEnum.Unknown , session , GdsBookingPartEnum.Unknown )
    {
      _officeId = officeId;
      _queueNumber = queueNumber;
      _categoryId = categoryId;
    }


    protected override Task<Queue_CountTotalReply> CallServiceAsync( DataContext context )
    {
      var s = ASession;
      // The session check throws before any headers are prepared or any request is sent.
      if ( s == null )
        throw new ApplicationException( "_session is not AmadeusSession" );

      var svc = new AmadeusWebServicesBinding() { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };

      Session session;
      TransactionFlowLink tf;
      AMA_SecurityHostedUser hu;
      ASession.PrepareHeaders( context , out session , out tf , out hu );

      return svc.Queue_CountTotalAsync( ASession.SessionSoapClient , _request , session , tf , hu , GetLogItem( context ) , null );
    }


    protected override string GetErrorText( DataContext context , Queue_CountTotalReply reply )
    {
      if ( reply?.errorReturn != null )
      {
        var errorCode = reply.errorReturn.errorDefinition.errorDetails.errorCode;

        // Decoding happens only when a code is present; a null code stays null and falls through
        // to a null result, so an errorReturn without a code counts as no error.
        if ( errorCode != null )
          errorCode = AmadeusDateHelper.DecodeApplicationErrorCode( errorCode , reply.errorReturn.errorText?.freeText );

        // This is an ordinal, case-sensitive match on the decoded text, so an empty category is
        // reported as success instead of as an error.
        if ( (errorCode?.IndexOf( "queue category empty" , StringComparison.Ordinal ) >= 0) == true )
          return null;

        return errorCode;
      }
      else
        return null;
    }


    /// <summary>
    /// A blank or whitespace office id sends qualifier "3" with no originator, and any other value
    /// sends "4" with the id.
    /// </summary>
    private void BuildRequestAllQueues()
    {
      _request = new Queue_CountTotal()
      {
        queueingOptions = new SelectionDetailsTypeI10()
        {
          selectionDetails = new SelectionDetailsInformationTypeI13() { option = "QTQ" }
        } ,
        targetOffice = new AdditionalBusinessSourceInformationTypeI2()
        {
          sourceType = new SourceTypeDetailsTypeI2() { sourceQualifier1 = String.IsNullOrWhiteSpace( _officeId ) ? "3" : "4" } ,
          originatorDetails = !String.IsNullOrWhiteSpace( _officeId ) ? new OriginatorIdentificationDetailsTypeI14() { inHouseIdentification1 = _officeId } : null
        }
      };
    }


    public Queue_CountTotalReply GetAllQueues( DataContext context )
    {
      BuildRequestAllQueues();

      return Call( context );
    }

    public Queue_CountTotalReply GetQueueCategories( DataContext context )
    {
      BuildRequestQueueCategories();

      return Call( context );
    }


    /// <summary>
    /// The office qualifier follows the same rule as the all-queues request, and the queue number
    /// is _queueNumber as text. A null _categoryId selects "E", while any other value, including an
    /// empty string, selects "C" with that id as the item number.
    /// </summary>
    private void BuildRequestQueueCategories()
    {
      _request = new Queue_CountTotal()
      {
        queueingOptions = new SelectionDetailsTypeI10()
        {
          selectionDetails = new SelectionDetailsInformationTypeI13() { option = "QC" }
        } ,
        targetOffice = new AdditionalBusinessSourceInformationTypeI2()
        {
          sourceType = new SourceTypeDetailsTypeI2() { sourceQualifier1 = String.IsNullOrWhiteSpace( _officeId ) ? "3" : "4" } ,
          originatorDetails = !String.IsNullOrWhiteSpace( _officeId ) ? new OriginatorIdentificationDetailsTypeI14() { inHouseIdentification1 = _officeId } : null
        } ,
        queueNumber = new QueueInformationTypeI() { queueDetails = new QueueInformationDetailsTypeI() { number = _queueNumber.ToString() } } ,
        categorySelection = _categoryId == null ?
        //only queue category
          new SubQueueInformationTypeI() { subQueueInfoDetails = new SubQueueInformationDetailsTypeI() { identificationType = "E" } } :
          //queue and category
          new SubQueueInformationTypeI() { subQueueInfoDetails = new SubQueueInformationDetailsTypeI() { identificationType = "C" , itemNumber = _categoryId } }
      };
    }


    /// <summary>
    /// The request is stored before the base task is returned, and that task is returned without
    /// being awaited here.
    /// </summary>
    public Task<Queue_CountTotalReply> GetAllQueuesAsync( DataContext context , CancellationToken ct )
    {
      BuildRequestAllQueues();

      return CallAsync( context , ct );
    }


    public Task<Queue_CountTotalReply> GetQueueCategoriesAsync( DataContext context , CancellationToken ct )
    {
      BuildRequestQueueCategories();

      return CallAsync( context , ct );
    }
  }
}
