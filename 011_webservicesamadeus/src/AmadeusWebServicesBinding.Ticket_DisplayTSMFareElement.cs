using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;
using WebLogBase;

namespace webservices.amadeus;

// ReSharper disable once PartialTypeWithSinglePart
public partial class AmadeusWebServicesBinding
{
    /// <summary>
    /// This address is a public mutable field shared by every call on this instance, blocking and
    /// asynchronous alike. Reassigning it redirects all later calls made through this object,
    /// including ones already running on other threads that have not yet read it.
    /// </summary>
    public string Url = "https://nodeD1.production.webservices.amadeus.com/WSAP_ID_PLACEHOLDER";

    /// <summary>
    /// Ticket sends a Ticket Display Mixed Transaction by Fare Element request to Amadeus Altea and receives a reply. This request is a composite call and 
    /// the following functionalities are grouped:
    /// - Display the Fare Basis and Ticket Designator for the specified fare element(s) or the entire fare quote.
    /// - Return a range of attributes associated with the specific fare.
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Display Mixed Transaction by Fare Element request to Amadeus Altea and receives a reply. This request is a composite call and 
    /// the following functionalities are grouped:
    /// - Display the Fare Basis and Ticket Designator for the specified fare element(s) or the entire fare quote.
    /// - Return a range of attributes associated with the specific fare. </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <returns></returns>
    public Ticket_DisplayTSMFareElementReply Ticket_DisplayTSMFareElement(SoapClient client, Ticket_DisplayTSMFareElement request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state)
    {
        // The three headers are built fresh for each call from the caller's objects, so the
        // session, flow link and hosted-user values always travel together. Dropping any of them
        // from this array removes it from the outgoing envelope.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // The envelope is prepared as SOAP 1.1, so the action travels as the SOAPAction HTTP
        // header rather than inside the content type. Switching the protocol version here would
        // change how the action reaches the server for this call only, leaving the other calls in
        // the class on 1.1.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // The action name constant must stay paired with the request and reply types of this
        // method. Passing another operation's constant would send this body under the wrong
        // operation. The log item and state are handed to the client as given, and either may be
        // null.
        var responseEnvelope = client.Send(
            Url, Ticket_DisplayTSMFareElementSoapActionName, requestEnvelope, logItem, state);

        // The reply body is read as the fare-element reply type. If the type here stops matching
        // the operation sent above, the body will not map to the expected reply.
        return responseEnvelope.Body<Ticket_DisplayTSMFareElementReply>();
    }

    /// <summary>
    /// Ticket sends a Ticket Display Mixed Transaction by Fare Element request to Amadeus Altea and receives a reply. This request is a composite call and 
    /// the following functionalities are grouped:
    /// - Display the Fare Basis and Ticket Designator for the specified fare element(s) or the entire fare quote.
    /// - Return a range of attributes associated with the specific fare.
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Display Mixed Transaction by Fare Element request to Amadeus Altea and receives a reply. This request is a composite call and 
    /// the following functionalities are grouped:
    /// - Display the Fare Basis and Ticket Designator for the specified fare element(s) or the entire fare quote.
    /// - Return a range of attributes associated with the specific fare. </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task<Ticket_DisplayTSMFareElementReply> Ticket_DisplayTSMFareElementAsync(SoapClient client, Ticket_DisplayTSMFareElement request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state, CancellationToken ct)
    {
        // The headers are assembled exactly as in the blocking form. Keeping the two forms
        // identical means a caller can switch between them without the server seeing a different
        // envelope.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This uses the same SOAP 1.1 envelope as the blocking form, so both variants put the same
        // request on the wire.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // The cancellation token is passed only to the send. ConfigureAwait(false) means the rest
        // of the method does not resume on the caller's synchronization context, so nothing after
        // the await may rely on that context.
        var responseEnvelope = await client.SendAsync(
            Url, Ticket_DisplayTSMFareElementSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

        // The reply is deserialized after the await without checking the token again, so a send
        // that has already completed still returns its reply.
        return responseEnvelope.Body<Ticket_DisplayTSMFareElementReply>();
    }

    /// <summary>
    /// Ticket sends a Ticket Display Mixed Transaction request to Amadeus Altea and receives a reply. This request allows the user to display:
    /// - RTI data, i.e. automatic RT when TTP/TSM/TST when TST and when TPC/TST when TPC
    /// - RTP data, i.e. automatic RT when TTP/TSM/TST when TST, and when TPC / TST when TPC
    /// - The official ticketing record(s) (TST display)
    /// - The official Electronic Miscellaneous Documents (EMD) record(s) (TSM display)
    /// - The official Tour Code record
    /// - The official Priced Itinerary Rebooking (PIR) record
    /// - The official fare component(s) in a priced and ticketed fare quote
    /// - The official Manually priced electronic miscellaneous documents (EMD) record
    /// - The official ticketing record(s) with detailed taxes
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Display Mixed Transaction request to Amadeus Altea and receives a reply. This request allows the user to display:
    /// - RTI data, i.e. automatic RT when TTP/TSM/TST when TST and when TPC/TST when TPC
    /// - RTP data, i.e. automatic RT when TTP/TSM/TST when TST, and when TPC / TST when TPC
    /// - The official ticketing record(s) (TST display)
    /// - The official Electronic Miscellaneous Documents (EMD) record(s) (TSM display)
    /// - The official Tour Code record
    /// - The official Priced Itinerary Rebooking (PIR) record
    /// - The official fare component(s) in a priced and ticketed fare quote
    /// - The official Manually priced electronic miscellaneous documents (EMD) record
    /// - The official ticketing record(s) with detailed taxes </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <returns></returns>
    public Ticket_DisplayTSMPReply Ticket_DisplayTSMP(SoapClient client, Ticket_DisplayTSMP request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state)
    {
        // These are the same three headers as every other call here, in the same order. The
        // display of mixed transactions has no extra header of its own.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This builds a SOAP 1.1 envelope holding the mixed-transaction display request.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // The action constant selects the mixed-transaction display operation. It must stay in
        // step with the request type above and the reply type below.
        var responseEnvelope = client.Send(
            Url, Ticket_DisplayTSMPSoapActionName, requestEnvelope, logItem, state);

        // The reply is read as the mixed-transaction display reply type that belongs to this
        // operation.
        return responseEnvelope.Body<Ticket_DisplayTSMPReply>();
    }

    /// <summary>
    /// Ticket sends a Ticket Display Mixed Transaction request to Amadeus Altea and receives a reply. This request allows the user to display:
    /// - RTI data, i.e. automatic RT when TTP/TSM/TST when TST and when TPC/TST when TPC
    /// - RTP data, i.e. automatic RT when TTP/TSM/TST when TST, and when TPC / TST when TPC
    /// - The official ticketing record(s) (TST display)
    /// - The official Electronic Miscellaneous Documents (EMD) record(s) (TSM display)
    /// - The official Tour Code record
    /// - The official Priced Itinerary Rebooking (PIR) record
    /// - The official fare component(s) in a priced and ticketed fare quote
    /// - The official Manually priced electronic miscellaneous documents (EMD) record
    /// - The official ticketing record(s) with detailed taxes
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Display Mixed Transaction request to Amadeus Altea and receives a reply. This request allows the user to display:
    /// - RTI data, i.e. automatic RT when TTP/TSM/TST when TST and when TPC/TST when TPC
    /// - RTP data, i.e. automatic RT when TTP/TSM/TST when TST, and when TPC / TST when TPC
    /// - The official ticketing record(s) (TST display)
    /// - The official Electronic Miscellaneous Documents (EMD) record(s) (TSM display)
    /// - The official Tour Code record
    /// - The official Priced Itinerary Rebooking (PIR) record
    /// - The official fare component(s) in a priced and ticketed fare quote
    /// - The official Manually priced electronic miscellaneous documents (EMD) record
    /// - The official ticketing record(s) with detailed taxes </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task<Ticket_DisplayTSMPReply> Ticket_DisplayTSMPAsync(SoapClient client, Ticket_DisplayTSMP request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state, CancellationToken ct)
    {
        // These headers match the blocking form, so a caller gets the same session behaviour from
        // either form.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This uses the same SOAP 1.1 envelope construction as the blocking form.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // Cancellation reaches only the send, and the continuation does not capture the caller's
        // context.
        var responseEnvelope = await client.SendAsync(
            Url, Ticket_DisplayTSMPSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

        // The reply is read as the same type the blocking form returns.
        return responseEnvelope.Body<Ticket_DisplayTSMPReply>();
    }

    /// <summary>
    /// Ticket sends a Ticket Display request to Amadeus Altea and receives a reply. This request allows the user to display:
    /// - The official fare component(s) record on any tickets.
    /// - High-level ticket data (e.g. ticket number, issuance date, countries, carriers, fare)
    /// - Fare quote
    /// - All applicable taxes
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Display request to Amadeus Altea and receives a reply. This request allows the user to display:
    /// - The official fare component(s) record on any tickets.
    /// - High-level ticket data (e.g. ticket number, issuance date, countries, carriers, fare)
    /// - Fare quote
    /// - All applicable taxes </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <returns></returns>
    public Ticket_DisplayTSTReply Ticket_DisplayTST(SoapClient client, Ticket_DisplayTST request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state)
    {
        // The same three headers are attached as for every other operation in this class.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This builds a SOAP 1.1 envelope carrying the ticketing-record display request.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // This action constant belongs to the original ticketing-record display. The _5_1 method
        // below uses its own constant with different request and reply types, and the two must not
        // be swapped.
        var responseEnvelope = client.Send(
            Url, Ticket_DisplayTSTSoapActionName, requestEnvelope, logItem, state);

        // This reads the reply type of the original display. The _5_1 variant returns the separate
        // reply type with the suffix 1.
        return responseEnvelope.Body<Ticket_DisplayTSTReply>();
    }

    /// <summary>
    /// Ticket sends a Ticket Display request to Amadeus Altea and receives a reply. This request allows the user to display:
    /// - The official fare component(s) record on any tickets.
    /// - High-level ticket data (e.g. ticket number, issuance date, countries, carriers, fare)
    /// - Fare quote
    /// - All applicable taxes
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Display request to Amadeus Altea and receives a reply. This request allows the user to display:
    /// - The official fare component(s) record on any tickets.
    /// - High-level ticket data (e.g. ticket number, issuance date, countries, carriers, fare)
    /// - Fare quote
    /// - All applicable taxes </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task<Ticket_DisplayTSTReply> Ticket_DisplayTSTAsync(SoapClient client, Ticket_DisplayTST request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state, CancellationToken ct)
    {
        // The headers match the blocking form of the original ticketing-record display.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This is the same SOAP 1.1 envelope construction as the blocking form.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // The token cancels only the send, and the continuation runs without the caller's context.
        var responseEnvelope = await client.SendAsync(
            Url, Ticket_DisplayTSTSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

        // The reply is read as the same type the blocking original display returns.
        return responseEnvelope.Body<Ticket_DisplayTSTReply>();
    }

    /// <summary>
    /// Ticket sends a Ticket Display request to Amadeus Altea and receives a reply. This request allows the user to display:
    /// - The official fare component(s) record on any tickets.
    /// - High-level ticket data (e.g. ticket number, issuance date, countries, carriers, fare)
    /// - Fare quote
    /// - All applicable taxes
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Display request to Amadeus Altea and receives a reply. This request allows the user to display:
    /// - The official fare component(s) record on any tickets.
    /// - High-level ticket data (e.g. ticket number, issuance date, countries, carriers, fare)
    /// - Fare quote
    /// - All applicable taxes </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <returns></returns>
    public Ticket_DisplayTSTReply1 Ticket_DisplayTST_5_1(SoapClient client, Ticket_DisplayTST2 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state)
    {
        // This uses the same headers as the original display. The _5_1 operation differs only in
        // its action and its message types.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // The body here is the Ticket_DisplayTST2 type, not Ticket_DisplayTST, so requests for the
        // two display operations cannot be used interchangeably.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // The _5_1 action constant must accompany the Ticket_DisplayTST2 body. Pairing it with the
        // original request type would send a body the operation does not match.
        var responseEnvelope = client.Send(
            Url, Ticket_DisplayTST_5_1SoapActionName, requestEnvelope, logItem, state);

        // This reads Ticket_DisplayTSTReply1, which is the reply type paired with the _5_1
        // operation and not the one the original display returns.
        return responseEnvelope.Body<Ticket_DisplayTSTReply1>();
    }

    /// <summary>
    /// Ticket sends a Ticket Display request to Amadeus Altea and receives a reply. This request allows the user to display:
    /// - The official fare component(s) record on any tickets.
    /// - High-level ticket data (e.g. ticket number, issuance date, countries, carriers, fare)
    /// - Fare quote
    /// - All applicable taxes
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Display request to Amadeus Altea and receives a reply. This request allows the user to display:
    /// - The official fare component(s) record on any tickets.
    /// - High-level ticket data (e.g. ticket number, issuance date, countries, carriers, fare)
    /// - Fare quote
    /// - All applicable taxes </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task<Ticket_DisplayTSTReply1> Ticket_DisplayTST_5_1Async(SoapClient client, Ticket_DisplayTST2 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state, CancellationToken ct)
    {
        // The headers match the blocking _5_1 form.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This sends the same Ticket_DisplayTST2 body in a SOAP 1.1 envelope, as the blocking form
        // does.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // The send uses the _5_1 action, and cancellation applies only to this step.
        var responseEnvelope = await client.SendAsync(
            Url, Ticket_DisplayTST_5_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

        // The reply is read as Ticket_DisplayTSTReply1, matching the blocking _5_1 form.
        return responseEnvelope.Body<Ticket_DisplayTSTReply1>();
    }

    /// <summary>
    /// Ticket sends a Ticket Process EDoc request to Amadeus Altea and receives a reply. This request allows a travel agent to issue an association or a complete 
    /// EMD request after having created the request containing booking and fare elements through IR sent as part of the Ticket EMD services. 
    /// Amadeus Travel Host Mixed recognizes the user who is sending a request by looking for a session object in the request made by the user. As Ticket EMD is 
    /// stateful in nature, user must pass the session object in request then only will Amadeus Travel Host Mixed server recognize the user ticketing the EMD.
    /// In sessioned EMD, Create EMD request must be made from the same session from where IR is issued. Allowing such behavior helps in caching of the IR and 
    /// session object.
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Process EDoc request to Amadeus Altea and receives a reply. This request allows a travel agent to issue an association or a complete 
    /// EMD request after having created the request containing booking and fare elements through IR sent as part of the Ticket EMD services. 
    /// Amadeus Travel Host Mixed recognizes the user who is sending a request by looking for a session object in the request made by the user. As Ticket EMD is 
    /// stateful in nature, user must pass the session object in request then only will Amadeus Travel Host Mixed server recognize the user ticketing the EMD.
    /// In sessioned EMD, Create EMD request must be made from the same session from where IR is issued. Allowing such behavior helps in caching of the IR and 
    /// session object. </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <returns></returns>
    public Ticket_ProcessEDocReply Ticket_ProcessEDoc(SoapClient client, Ticket_ProcessEDoc request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state)
    {
        // The session header is always included, which the document-issuing flow depends on
        // because it runs in the same session as the earlier steps.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This builds a SOAP 1.1 envelope carrying the document-issuing request.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // The action constant belongs to the original document-issuing operation. The _9_1 method
        // uses its own constant and message types.
        var responseEnvelope = client.Send(
            Url, Ticket_ProcessEDocSoapActionName, requestEnvelope, logItem, state);

        // The reply is read as the reply type of the original document-issuing operation.
        return responseEnvelope.Body<Ticket_ProcessEDocReply>();
    }

    /// <summary>
    /// Ticket sends a Ticket Process EDoc request to Amadeus Altea and receives a reply. This request allows a travel agent to issue an association or a complete 
    /// EMD request after having created the request containing booking and fare elements through IR sent as part of the Ticket EMD services. 
    /// Amadeus Travel Host Mixed recognizes the user who is sending a request by looking for a session object in the request made by the user. As Ticket EMD is 
    /// stateful in nature, user must pass the session object in request then only will Amadeus Travel Host Mixed server recognize the user ticketing the EMD.
    /// In sessioned EMD, Create EMD request must be made from the same session from where IR is issued. Allowing such behavior helps in caching of the IR and 
    /// session object.
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Process EDoc request to Amadeus Altea and receives a reply. This request allows a travel agent to issue an association or a complete 
    /// EMD request after having created the request containing booking and fare elements through IR sent as part of the Ticket EMD services. 
    /// Amadeus Travel Host Mixed recognizes the user who is sending a request by looking for a session object in the request made by the user. As Ticket EMD is 
    /// stateful in nature, user must pass the session object in request then only will Amadeus Travel Host Mixed server recognize the user ticketing the EMD.
    /// In sessioned EMD, Create EMD request must be made from the same session from where IR is issued. Allowing such behavior helps in caching of the IR and 
    /// session object. </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task<Ticket_ProcessEDocReply> Ticket_ProcessEDocAsync(SoapClient client, Ticket_ProcessEDoc request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state, CancellationToken ct)
    {
        // The headers match the blocking form, so both forms reuse the caller's session the same
        // way.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This is the same SOAP 1.1 envelope construction as the blocking form.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // Cancellation reaches only the send. The context is not captured for the continuation.
        var responseEnvelope = await client.SendAsync(
            Url, Ticket_ProcessEDocSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

        // The reply is read as the same type the blocking form returns.
        return responseEnvelope.Body<Ticket_ProcessEDocReply>();
    }

    /// <summary>
    /// Ticket sends a Ticket Process EDoc request to Amadeus Altea and receives a reply. This request allows a travel agent to issue an association or a complete 
    /// EMD request after having created the request containing booking and fare elements through IR sent as part of the Ticket EMD services. 
    /// Amadeus Travel Host Mixed recognizes the user who is sending a request by looking for a session object in the request made by the user. As Ticket EMD is 
    /// stateful in nature, user must pass the session object in request then only will Amadeus Travel Host Mixed server recognize the user ticketing the EMD.
    /// In sessioned EMD, Create EMD request must be made from the same session from where IR is issued. Allowing such behavior helps in caching of the IR and 
    /// session object.
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Process EDoc request to Amadeus Altea and receives a reply. This request allows a travel agent to issue an association or a complete 
    /// EMD request after having created the request containing booking and fare elements through IR sent as part of the Ticket EMD services. 
    /// Amadeus Travel Host Mixed recognizes the user who is sending a request by looking for a session object in the request made by the user. As Ticket EMD is 
    /// stateful in nature, user must pass the session object in request then only will Amadeus Travel Host Mixed server recognize the user ticketing the EMD.
    /// In sessioned EMD, Create EMD request must be made from the same session from where IR is issued. Allowing such behavior helps in caching of the IR and 
    /// session object. </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <returns></returns>
    public Ticket_ProcessEDocReply1 Ticket_ProcessEDoc_9_1(SoapClient client, Ticket_ProcessEDoc1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state)
    {
        // This uses the same headers as the original document-issuing operation, because the _9_1
        // form depends on the caller's session just as much.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // The body is Ticket_ProcessEDoc1, which is separate from the request type of the original
        // operation.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // The _9_1 action constant must accompany Ticket_ProcessEDoc1 and
        // Ticket_ProcessEDocReply1. Mixing it with the original types sends a mismatched body.
        var responseEnvelope = client.Send(
            Url, Ticket_ProcessEDoc_9_1SoapActionName, requestEnvelope, logItem, state);

        // This reads Ticket_ProcessEDocReply1, the reply type paired with the _9_1 operation.
        return responseEnvelope.Body<Ticket_ProcessEDocReply1>();
    }

    /// <summary>
    /// Ticket sends a Ticket Process EDoc request to Amadeus Altea and receives a reply. This request allows a travel agent to issue an association or a complete 
    /// EMD request after having created the request containing booking and fare elements through IR sent as part of the Ticket EMD services. 
    /// Amadeus Travel Host Mixed recognizes the user who is sending a request by looking for a session object in the request made by the user. As Ticket EMD is 
    /// stateful in nature, user must pass the session object in request then only will Amadeus Travel Host Mixed server recognize the user ticketing the EMD.
    /// In sessioned EMD, Create EMD request must be made from the same session from where IR is issued. Allowing such behavior helps in caching of the IR and 
    /// session object.
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Process EDoc request to Amadeus Altea and receives a reply. This request allows a travel agent to issue an association or a complete 
    /// EMD request after having created the request containing booking and fare elements through IR sent as part of the Ticket EMD services. 
    /// Amadeus Travel Host Mixed recognizes the user who is sending a request by looking for a session object in the request made by the user. As Ticket EMD is 
    /// stateful in nature, user must pass the session object in request then only will Amadeus Travel Host Mixed server recognize the user ticketing the EMD.
    /// In sessioned EMD, Create EMD request must be made from the same session from where IR is issued. Allowing such behavior helps in caching of the IR and 
    /// session object. </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task<Ticket_ProcessEDocReply1> Ticket_ProcessEDoc_9_1Async(SoapClient client, Ticket_ProcessEDoc1 request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state, CancellationToken ct)
    {
        // The headers match the blocking _9_1 form.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This sends the same Ticket_ProcessEDoc1 body in a SOAP 1.1 envelope, as the blocking
        // form does.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // The send uses the _9_1 action, and the token cancels only this step.
        var responseEnvelope = await client.SendAsync(
            Url, Ticket_ProcessEDoc_9_1SoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

        // The reply is read as Ticket_ProcessEDocReply1, matching the blocking _9_1 form.
        return responseEnvelope.Body<Ticket_ProcessEDocReply1>();
    }

    /// <summary>
    /// Ticket sends a Ticket Process ETicket request to Amadeus Altea and receives a reply. This request allows a travel agent to issue the priced itinerary as an 
    /// electronic ticket. The travel agent has also the possibility to modify the result of the pricing engine. 
    /// Amadeus Travel Host Mixed recognizes the user who is sending a request by looking for a session object in the request made by the user. As Ticket Process 
    /// ETicket is stateful in nature, user must pass the session object in request then only will Amadeus Travel Host Mixed server recognize the user ticketing the 
    /// transaction.
    /// In sessioned ticketing, ticket must be made from the same session where IR is issued. Allowing such behavior helps in caching of the IR and session object. 
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Process ETicket request to Amadeus Altea and receives a reply. This request allows a travel agent to issue the priced itinerary as an 
    /// electronic ticket. The travel agent has also the possibility to modify the result of the pricing engine. 
    /// Amadeus Travel Host Mixed recognizes the user who is sending a request by looking for a session object in the request made by the user. As Ticket Process 
    /// ETicket is stateful in nature, user must pass the session object in request then only will Amadeus Travel Host Mixed server recognize the user ticketing the 
    /// transaction.
    /// In sessioned ticketing, ticket must be made from the same session where IR is issued. Allowing such behavior helps in caching of the IR and session object. </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <returns></returns>
    public Ticket_ProcessETicketReply Ticket_ProcessETicket(SoapClient client, Ticket_ProcessETicket request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state)
    {
        // The session header is attached on every call, which electronic ticket issuing relies on
        // to reach the session where pricing was done.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This builds a SOAP 1.1 envelope carrying the electronic ticket issuing request.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // The action constant selects electronic ticket issuing and must stay paired with this
        // request type and reply type.
        var responseEnvelope = client.Send(
            Url, Ticket_ProcessETicketSoapActionName, requestEnvelope, logItem, state);

        // The reply is read as the reply type of electronic ticket issuing.
        return responseEnvelope.Body<Ticket_ProcessETicketReply>();
    }

    /// <summary>
    /// Ticket sends a Ticket Process ETicket request to Amadeus Altea and receives a reply. This request allows a travel agent to issue the priced itinerary as an 
    /// electronic ticket. The travel agent has also the possibility to modify the result of the pricing engine. 
    /// Amadeus Travel Host Mixed recognizes the user who is sending a request by looking for a session object in the request made by the user. As Ticket Process 
    /// ETicket is stateful in nature, user must pass the session object in request then only will Amadeus Travel Host Mixed server recognize the user ticketing the 
    /// transaction.
    /// In sessioned ticketing, ticket must be made from the same session where IR is issued. Allowing such behavior helps in caching of the IR and session object. 
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">Ticket sends a Ticket Process ETicket request to Amadeus Altea and receives a reply. This request allows a travel agent to issue the priced itinerary as an 
    /// electronic ticket. The travel agent has also the possibility to modify the result of the pricing engine. 
    /// Amadeus Travel Host Mixed recognizes the user who is sending a request by looking for a session object in the request made by the user. As Ticket Process 
    /// ETicket is stateful in nature, user must pass the session object in request then only will Amadeus Travel Host Mixed server recognize the user ticketing the 
    /// transaction.
    /// In sessioned ticketing, ticket must be made from the same session where IR is issued. Allowing such behavior helps in caching of the IR and session object. </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task<Ticket_ProcessETicketReply> Ticket_ProcessETicketAsync(SoapClient client, Ticket_ProcessETicket request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state, CancellationToken ct)
    {
        // The headers match the blocking form of electronic ticket issuing.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This is the same SOAP 1.1 envelope construction as the blocking form.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // Cancellation covers only the send. The continuation does not return to the caller's
        // context.
        var responseEnvelope = await client.SendAsync(
            Url, Ticket_ProcessETicketSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

        // The reply is read as the same type the blocking form returns.
        return responseEnvelope.Body<Ticket_ProcessETicketReply>();
    }

    /// <summary>
    /// This flow allows understanding how Ticket Display Mixed Transaction (TSM) can retrieve the list of electronic miscellaneous documents (EMDs) building a TSM 
    /// full display object. Usually EMDs are referenced using coupon reference related to flight or exchanged as an ancillary service type.
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">This flow allows understanding how Ticket Display Mixed Transaction (TSM) can retrieve the list of electronic miscellaneous documents (EMDs) building a TSM 
    /// full display object. Usually EMDs are referenced using coupon reference related to flight or exchanged as an ancillary service type. </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <returns></returns>
    public Ticket_RetrieveListOfTSMReply Ticket_RetrieveListOfTSM(SoapClient client, Ticket_RetrieveListOfTSM request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state)
    {
        // The same three headers are attached here as for every other operation in this class.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This builds a SOAP 1.1 envelope carrying the request that lists stored documents.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // The action constant selects the document-listing operation and must stay paired with its
        // request type and reply type.
        var responseEnvelope = client.Send(
            Url, Ticket_RetrieveListOfTSMSoapActionName, requestEnvelope, logItem, state);

        // The reply is read as the document-listing reply type.
        return responseEnvelope.Body<Ticket_RetrieveListOfTSMReply>();
    }

    /// <summary>
    /// This flow allows understanding how Ticket Display Mixed Transaction (TSM) can retrieve the list of electronic miscellaneous documents (EMDs) building a TSM 
    /// full display object. Usually EMDs are referenced using coupon reference related to flight or exchanged as an ancillary service type.
    ///
    /// </summary>
    /// <param name="client"></param>
    /// <param name="request">This flow allows understanding how Ticket Display Mixed Transaction (TSM) can retrieve the list of electronic miscellaneous documents (EMDs) building a TSM 
    /// full display object. Usually EMDs are referenced using coupon reference related to flight or exchanged as an ancillary service type. </param>
    /// <param name="session">Part of the Amadeus header, used to hold the AMA_SessionHandler element controlling the sessions as specified later in this document.</param>
    /// <param name="transactionFlowLink">Part of the Amadeus header, used to hold the Message Identifier (ID) to identify web service instances as specified.</param>
    /// <param name="aMA_SecurityHostedUser">Amadeus header, used to hold user identification. This element identifies the originator of the web service request. By 
    /// default, the Office Identifier and the Duty Code are set to “1A” and “DU”, respectively.</param>
    /// <param name="logItem"></param>
    /// <param name="state"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task<Ticket_RetrieveListOfTSMReply> Ticket_RetrieveListOfTSMAsync(SoapClient client, Ticket_RetrieveListOfTSM request, Session session, TransactionFlowLink transactionFlowLink, AMA_SecurityHostedUser aMA_SecurityHostedUser, SoapCallLogItem? logItem, object? state, CancellationToken ct)
    {
        // The headers match the blocking form of the document-listing call.
        var headers = new SoapHeader[] { session, transactionFlowLink, aMA_SecurityHostedUser, };

        // This is the same SOAP 1.1 envelope construction as the blocking form.
        var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
            .Body(request)
            .WithHeaders(headers);

        // Cancellation applies only to the send, and the continuation runs without the caller's
        // context.
        var responseEnvelope = await client.SendAsync(
            Url, Ticket_RetrieveListOfTSMSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);

        // The reply is read as the same type the blocking form returns.
        return responseEnvelope.Body<Ticket_RetrieveListOfTSMReply>();
    }
}
