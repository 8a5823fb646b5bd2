/*
 * Transfers ownership of a booking record to another office through the PNR_TransferOwnership web
 * service call. Each public Call or CallAsync overload first runs BuildRequest, which stores the
 * request in the _request field, and then calls the base class, which reaches CallServiceAsync;
 * CallServiceAsync sends that stored request along with the session headers. GetErrorText turns a
 * general error in the reply into decoded error text. Because the request lives on the instance
 * between building and sending, BuildRequest must run before the base call reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF;


namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
  public class PNR_TransferOwnershipFunction : AmadeusFunctionBase<PNR_TransferOwnershipReply>
  {
    /// <summary>
    /// Set by BuildRequest and read by CallServiceAsync; it stays null until a public Call or
    /// CallAsync overload has run.
    /// </summary>
    private PNR_TransferOwnership _request;

    public PNR_TransferOwnershipFunction( AmadeusSession session ) : base( "PNR_TransferOwnership", GdsFunctionTypeEnum.Command, session, GdsBookingPartEnum.Pnr )
    {
    }


    protected override Task<PNR_TransferOwnershipReply> CallServiceAsync(DataContext context)
    {
      var s = ASession;
      // The session check throws before any headers are prepared or any request is sent.
      if ( s == null )
        throw new ApplicationException( "_session is not AmadeusSession" );

      // The endpoint is the backend base URL joined with its WSAP path, and it is rebuilt on every
      // call.
      var svc = new AmadeusWebServicesBinding() { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };

      Session session;
      TransactionFlowLink tf;
      AMA_SecurityHostedUser hu;
      // PrepareHeaders fills the three SOAP headers from the session and context, and all three
      // are passed with the request.
      ASession.PrepareHeaders( context , out session , out tf , out hu );

      return svc.PNR_TransferOwnershipAsync( ASession.SessionSoapClient , _request , session , tf , hu , GetLogItem( context ) , null );
    }

    protected override string GetErrorText( DataContext context , PNR_TransferOwnershipReply reply )
    {
      // Only generalError is inspected, so a reply without it, or a null reply, yields null, which
      // means no error text.
      if ( reply?.generalError != null )
      {
        var errorCode = reply.generalError.errorOrWarningCodeDetails.errorDetails.errorCode;

        // The raw code is decoded together with the optional free text, and null is passed as the
        // text when the description is missing.
        errorCode = AmadeusDateHelper.DecodeApplicationErrorCode( errorCode , reply.generalError.errorWarningDescription?.freeText );
        return errorCode;
      }
      else
        return null;
    }

    /// <summary>
    /// Returns true when the base call returns a non-null reply.
    /// </summary>
    public bool Call( DataContext context , string pnr , string toOfficeId , BookOwnershipTypeEnum ownershipType )
    {
      BuildRequest( pnr , toOfficeId , ownershipType );

      return Call( context ) != null;
    }

    private void BuildRequest( string pnr , string toOfficeId , BookOwnershipTypeEnum ownershipType )
    {
      _request = new PNR_TransferOwnership()
      {
        officeIdentification = new PNR_TransferOwnershipOfficeIdentification()
        {
          officeIdentificator = new AdditionalBusinessSourceInformationType4()
          {
            originatorDetails = new OriginatorIdentificationDetailsType4() { inHouseIdentification1 = toOfficeId } ,
          }
        } ,
        recordLocator = new ReservationControlInformationTypeI10()
        {
          reservation = new ReservationControlInformationDetailsTypeI() { controlNumber = pnr }
        } ,
      };

      // Undefined leaves specificChanges unset, and each flag that is set adds one action code in
      // a fixed order; for example Ticketing|Operation gives "QO" then "TO".
      if ( ownershipType != BookOwnershipTypeEnum.Undefined )
      {
        var l = new List<ActionIdentificationType6>();

        if ( ownershipType.HasFlag( BookOwnershipTypeEnum.Ticketing ) )
          l.Add( new ActionIdentificationType6() { actionRequestCode = "QO" } );

        if ( ownershipType.HasFlag( BookOwnershipTypeEnum.Operation ) )
          l.Add( new ActionIdentificationType6() { actionRequestCode = "TO" } );

        if ( ownershipType.HasFlag( BookOwnershipTypeEnum.IncomingGateway ) )
          l.Add( new ActionIdentificationType6() { actionRequestCode = "OQ" } );

        // If no flag matched, specificChanges stays null rather than becoming an empty array.
        if ( l.Count > 0 )
          _request.officeIdentification.specificChanges = l.ToArray();
      }
    }


    /// <summary>
    /// This is the asynchronous form of Call; it builds the same request and returns true when the
    /// awaited reply is non-null.
    /// </summary>
    public async Task<bool> CallAsync( DataContext context , string pnr , string toOfficeId , BookOwnershipTypeEnum ownershipType , CancellationToken ct )
    {
      BuildRequest( pnr , toOfficeId , ownershipType );

      return await CallAsync( context , ct ).ConfigureAwait( false ) != null;
    }

  }

}
