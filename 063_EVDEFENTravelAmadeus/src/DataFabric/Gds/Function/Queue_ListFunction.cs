/*
 * Lists the items on one queue of an office through the Queue_List web service call, optionally
 * limited to one category and one date range. Results are paged either by a starting item number
 * or by scrolling. The constructor fixes the office, queue, category and date range, and each Call
 * or CallAsync overload builds _request and then hands off to the base class, which reaches
 * CallServiceAsync. GetErrorText returns null for the raw codes "929", "927" and "926", so those
 * replies count as no error; other codes are decoded.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;



namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
  public class Queue_ListFunction : AmadeusFunctionBase<Queue_ListReply>
  {
    private string _officeId;

    private int _queueNumber;

    /// <summary>
    /// A null value asks for selection "A" in place of a specific category.
    /// </summary>
    private int? _categoryNumber;

    private Queue_List _request;

    /// <summary>
    /// Stored without a leading "D"; null means no date element is sent.
    /// </summary>
    private readonly string _dateRange;


    public Queue_ListFunction( AmadeusSession session , string officeId , int queueNumber , int? categoryNumber , string dateRange ) : base( "Queue_List" , GdsFunctionTypeEnum.Unknown , session , GdsBookingPartEnum.Unknown )
    {
      _officeId = officeId;
      _queueNumber = queueNumber;
      _categoryNumber = categoryNumber;

      // A blank date range becomes null, and one leading "D" is removed; for example "D3" becomes
      // "3", while "3" stays unchanged.
      _dateRange = String.IsNullOrWhiteSpace( dateRange ) ? null :
        (dateRange.StartsWith( "D" ) ? dateRange.Substring( 1 ) : dateRange);
    }


    protected override Task<Queue_ListReply> CallServiceAsync( DataContext context )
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

      return svc.Queue_ListAsync( ASession.SessionSoapClient , _request , session , tf , hu , GetLogItem( context ) , null );
    }


    protected override string GetErrorText( DataContext context , Queue_ListReply reply )
    {
      if ( reply?.errorReturn != null )
      {
        var errorCode = reply.errorReturn.errorDefinition.errorDetails.errorCode;

        // These codes are compared in raw form, before decoding.
        if ( errorCode == "929" || errorCode == "927" || errorCode == "926" )
          return null;

        errorCode = AmadeusDateHelper.DecodeApplicationErrorCode( errorCode , reply.errorReturn.errorText?.freeText );
        return errorCode;
      }
      else
        return null;
    }
    

    /// <summary>
    /// Pages by starting number, with no scrolling and no sort criteria.
    /// </summary>
    [Obsolete( "Synchronous method will be removed" )]
    public Queue_ListReply Call( DataContext context , int fromNumber )
    {
      BuildRequest( fromNumber );

      return Call( context );
    }


    /// <summary>
    /// The office qualifier is always "4" with _officeId, even when the id is blank. The category
    /// uses "C" with the number, or "A" when there is none. scanRange is sent only when fromNumber
    /// &gt; 0; for example, 50 gives qualifier "701" with min "50", while 0 or a negative number
    /// omits it. A null isScroll sends neither scroll nor sort, false sends only the "CD" sort, and
    /// true sends both.
    /// </summary>
    private void BuildRequest( int fromNumber , bool? isScroll = null )
    {
      _request = new Queue_List()
      {
        targetOffice = new AdditionalBusinessSourceInformationTypeI3()
        {
          sourceType = new SourceTypeDetailsTypeI3() { sourceQualifier1 = "4" } ,
          originatorDetails = new OriginatorIdentificationDetailsTypeI15() { inHouseIdentification1 = _officeId }
        } ,
        queueNumber = new QueueInformationTypeI1() { queueDetails = new QueueInformationDetailsTypeI1() { number = _queueNumber.ToString() } } ,
        categoryDetails = _categoryNumber.HasValue ?
          new SubQueueInformationTypeI1()
          {
            subQueueInfoDetails = new SubQueueInformationDetailsTypeI1() { identificationType = "C" , itemNumber = _categoryNumber.ToString() }
          } :
          new SubQueueInformationTypeI1()
          {
            subQueueInfoDetails = new SubQueueInformationDetailsTypeI1() { identificationType = "A" }
          } ,
        date = _dateRange != null ? new StructuredDateTimeInformationType15() { timeMode = _dateRange } : null,
        scanRange = fromNumber > 0 ?        
        new RangeDetailsTypeI4() 
        { 
          rangeQualifier = "701" , 
          rangeDetails = new[] { new RangeTypeI4() { min = fromNumber.ToString() } }
        } : null,
        scroll = isScroll == true ? new ActionDetailsTypeI5() { numberOfItemsDetails = new ProcessingInformationTypeI5() { actionQualifier = "55" } } : null,
        sortCriteria = isScroll == null ? null : new Queue_ListSortCriteria() 
        { 
          dumbo = new DummySegmentTypeI16(), 
          sortOption = new[]
          { 
            new SelectionDetailsTypeI11()
            {
              selectionDetails = new SelectionDetailsInformationTypeI14() { option = "CD" }
            }
          }
        }
      };
    }

    /// <summary>
    /// Always passes 0, so scanRange is omitted; the non-null flag means the sort criteria are
    /// always sent.
    /// </summary>
    [Obsolete( "Synchronous method will be removed" )]
    public Queue_ListReply Call( DataContext context , bool scroll )
    {
      BuildRequest( 0 , scroll );

      return Call( context );
    }


    /// <summary>
    /// Leaves isScroll null, so the request has no scroll and no sort element.
    /// </summary>
    public Task<Queue_ListReply> CallAsync( DataContext context , int fromNumber , CancellationToken ct )
    {
      BuildRequest( fromNumber );

      return CallAsync( context , ct );
    }


    /// <summary>
    /// Asynchronous scroll form: fromNumber is 0, and the sort is always included.
    /// </summary>
    public Task<Queue_ListReply> CallAsync( DataContext context , bool scroll , CancellationToken ct )
    {
      BuildRequest( 0 , scroll );

      return CallAsync( context , ct );
    }
  }
}
