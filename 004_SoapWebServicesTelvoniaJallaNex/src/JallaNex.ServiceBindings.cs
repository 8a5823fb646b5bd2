/*
 * Wraps nine SOAP operations as small binding classes and defines XML-serializable types for the
 * request and response payloads. Every binding call takes the same path: the caller supplies a
 * SimpleSOAPClient.SoapClient and a TransactionControl, and the method wraps the control in a
 * one-element header array, places the request object in the body of a newly prepared envelope,
 * and attaches the headers. It then posts the envelope to the instance's Url with the class's
 * constant SOAP action name and reads the response body back as the operation's response type. The
 * only per-instance state is the public Url field, which is read once per call, so changing it
 * redirects later calls. The XML types map their fields to elements, attributes or text through
 * System.Xml.Serialization attributes, so field names, attributes and declaration order fix the
 * wire format.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;

#region Proxy
namespace SoapWebServices.Telvonia.JallaNex
{
    #region Service bindings
    /// <summary>
    /// Binding for service FlxAirAvailabilityService
    /// </summary>
    public class FlxAirAvailabilityBinding
    {
        /// <summary>
        /// Service name for FlxAirAvailabilityBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionServiceName = "FlxAirAvailabilityService";
        /// <summary>
        /// SOAP actionname for FlxAirAvailabilityBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionSoapActionName = "AirAvailabilityRQ";

        /// <summary>
        /// Soap Url for FlxAirAvailabilityBinding.FlxTransaction
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        /// <returns>FlxTransactionResponse</returns>
        public async Task<FlxTransactionResponse> FlxTransactionAsync(
            SimpleSOAPClient.SoapClient client,
            FlxTransaction request,
            TransactionControl transactionControl,
            SimpleSOAPClient.Logging.SoapCallLogItem logItem,
            object state,
            CancellationToken ct
        )
        {
            // The TransactionControl is the only SOAP header sent. It goes into a one-element
            // array because WithHeaders takes the whole header set in one call.
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                transactionControl
            };
            // The build order matters: Prepare yields an empty envelope, Body places the request
            // as its payload, and WithHeaders then attaches the header array to that envelope
            // before it is sent.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers)
            ;
            // Posts to the Url field as it stands at call time, using the action name
            // AirAvailabilityRQ. logItem, state and ct go to the client unchanged, so the client
            // controls logging and cancellation. ConfigureAwait(false) lets the rest of the method
            // run without returning to the caller's synchronization context.
            SimpleSOAPClient.Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // Reads the body of the reply envelope as FlxTransactionResponse and returns it to the
            // caller.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<FlxTransactionResponse>(responseEnvelope);
        }
    }

    /// <summary>
    /// Binding for service FlxBoardingPassService
    /// </summary>
    public class FlxBoardingPassBinding
    {
        /// <summary>
        /// Service name for FlxBoardingPassBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionServiceName = "FlxBoardingPassService";
        /// <summary>
        /// SOAP actionname for FlxBoardingPassBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionSoapActionName = "BoardingPassRQ";

        /// <summary>
        /// Soap Url for FlxBoardingPassBinding.FlxTransaction
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        /// <returns>FlxTransactionResponse1</returns>
        public async Task<FlxTransactionResponse1> FlxTransactionAsync(
            SimpleSOAPClient.SoapClient client,
            FlxTransaction1 request,
            TransactionControl transactionControl,
            SimpleSOAPClient.Logging.SoapCallLogItem logItem,
            object state,
            CancellationToken ct
        )
        {
            // A new one-element header array holding only the TransactionControl is built on each
            // call, as in the other bindings.
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                transactionControl
            };
            // The FlxTransaction1 request becomes the envelope body before the header array is
            // attached.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers)
            ;
            // Uses the action BoardingPassRQ against the Url field. Url defaults to a local
            // endpoint and must be set before calling any other host.
            SimpleSOAPClient.Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // Reads the reply as FlxTransactionResponse1, the same type FlxCheckInBinding returns,
            // so both operations share one result shape.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<FlxTransactionResponse1>(responseEnvelope);
        }
    }

    /// <summary>
    /// Binding for service FlxCCReportingDataService
    /// </summary>
    public class FlxCCReportingDataBinding
    {
        /// <summary>
        /// Service name for FlxCCReportingDataBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionServiceName = "FlxCCReportingDataService";
        /// <summary>
        /// SOAP actionname for FlxCCReportingDataBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionSoapActionName = "CCReportingDataRQ";

        /// <summary>
        /// Soap Url for FlxCCReportingDataBinding.FlxTransaction
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        /// <returns>FlxTransactionResponse2</returns>
        public async Task<FlxTransactionResponse2> FlxTransactionAsync(
            SimpleSOAPClient.SoapClient client,
            FlxTransaction2 request,
            TransactionControl transactionControl,
            SimpleSOAPClient.Logging.SoapCallLogItem logItem,
            object state,
            CancellationToken ct
        )
        {
            // The header array is created fresh on each call, so concurrent calls on one instance
            // never share it.
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                transactionControl
            };
            // The envelope is prepared, filled with the FlxTransaction2 request, and then given
            // the headers.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers)
            ;
            // Sends with the action CCReportingDataRQ. At the shared default address, only the
            // action name and the body type differ between these bindings' calls.
            SimpleSOAPClient.Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // The reply body is deserialized as FlxTransactionResponse2.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<FlxTransactionResponse2>(responseEnvelope);
        }
    }

    /// <summary>
    /// Binding for service FlxCCReverseAuthorizationService
    /// </summary>
    public class FlxCCReverseAuthorizationBinding
    {
        /// <summary>
        /// Service name for FlxCCReverseAuthorizationBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionServiceName = "FlxCCReverseAuthorizationService";
        /// <summary>
        /// SOAP actionname for FlxCCReverseAuthorizationBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionSoapActionName = "CCReverseAuthorizationRQ";

        /// <summary>
        /// Soap Url for FlxCCReverseAuthorizationBinding.FlxTransaction
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        /// <returns>FlxTransactionResponse3</returns>
        public async Task<FlxTransactionResponse3> FlxTransactionAsync(
            SimpleSOAPClient.SoapClient client,
            FlxTransaction3 request,
            TransactionControl transactionControl,
            SimpleSOAPClient.Logging.SoapCallLogItem logItem,
            object state,
            CancellationToken ct
        )
        {
            // transactionControl is passed through as given; this method neither checks nor fills
            // it.
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                transactionControl
            };
            // Same envelope construction as the other bindings, here with a FlxTransaction3 body.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers)
            ;
            // Nothing here catches exceptions, so failures from SendAsync, including cancellation
            // through ct, reach the caller of FlxTransactionAsync.
            SimpleSOAPClient.Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // The reply body is deserialized as FlxTransactionResponse3.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<FlxTransactionResponse3>(responseEnvelope);
        }
    }

    /// <summary>
    /// Binding for service FlxCCValidationService
    /// </summary>
    public class FlxCCValidationBinding
    {
        /// <summary>
        /// Service name for FlxCCValidationBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionServiceName = "FlxCCValidationService";
        /// <summary>
        /// SOAP actionname for FlxCCValidationBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionSoapActionName = "CCValidationRQ";

        /// <summary>
        /// Soap Url for FlxCCValidationBinding.FlxTransaction
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        /// <returns>FlxTransactionResponse4</returns>
        public async Task<FlxTransactionResponse4> FlxTransactionAsync(
            SimpleSOAPClient.SoapClient client,
            FlxTransaction4 request,
            TransactionControl transactionControl,
            SimpleSOAPClient.Logging.SoapCallLogItem logItem,
            object state,
            CancellationToken ct
        )
        {
            // The TransactionControl is the sole header; any other header would have to be added
            // to this array.
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                transactionControl
            };
            // Wraps the FlxTransaction4 request as the body, then attaches the headers.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers)
            ;
            // Posts with the action CCValidationRQ. The await completes only when the client has a
            // response envelope or fails.
            SimpleSOAPClient.Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // The body is read as FlxTransactionResponse4.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<FlxTransactionResponse4>(responseEnvelope);
        }
    }

    /// <summary>
    /// Binding for service FlxCheckInService
    /// </summary>
    public class FlxCheckInBinding
    {
        /// <summary>
        /// Service name for FlxCheckInBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionServiceName = "FlxCheckInService";
        /// <summary>
        /// SOAP actionname for FlxCheckInBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionSoapActionName = "CheckInRQ";

        /// <summary>
        /// Soap Url for FlxCheckInBinding.FlxTransaction
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        /// <returns>FlxTransactionResponse1</returns>
        public async Task<FlxTransactionResponse1> FlxTransactionAsync(
            SimpleSOAPClient.SoapClient client,
            FlxTransaction5 request,
            TransactionControl transactionControl,
            SimpleSOAPClient.Logging.SoapCallLogItem logItem,
            object state,
            CancellationToken ct
        )
        {
            // One header, the TransactionControl, as in every binding here.
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                transactionControl
            };
            // Puts the FlxTransaction5 request into the envelope body before attaching the
            // headers.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers)
            ;
            // Sends with the action CheckInRQ to the Url field.
            SimpleSOAPClient.Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // The request type is FlxTransaction5, but the reply is read as
            // FlxTransactionResponse1, the same type the boarding pass binding returns.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<FlxTransactionResponse1>(responseEnvelope);
        }
    }

    /// <summary>
    /// Binding for service FlxCorporateCodeInfoService
    /// </summary>
    public class FlxCorporateCodeInfoBinding
    {
        /// <summary>
        /// Service name for FlxCorporateCodeInfoBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionServiceName = "FlxCorporateCodeInfoService";
        /// <summary>
        /// SOAP actionname for FlxCorporateCodeInfoBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionSoapActionName = "CorporateCodeInfoRQ";

        /// <summary>
        /// Soap Url for FlxCorporateCodeInfoBinding.FlxTransaction
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        /// <returns>FlxTransactionResponse5</returns>
        public async Task<FlxTransactionResponse5> FlxTransactionAsync(
            SimpleSOAPClient.SoapClient client,
            FlxTransaction6 request,
            TransactionControl transactionControl,
            SimpleSOAPClient.Logging.SoapCallLogItem logItem,
            object state,
            CancellationToken ct
        )
        {
            // Header set for this call, holding only the TransactionControl.
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                transactionControl
            };
            // The envelope body carries a FlxTransaction6 request, and the headers are added last.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers)
            ;
            // Posts with the action CorporateCodeInfoRQ; logItem and state go through to the
            // client unchanged.
            SimpleSOAPClient.Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // The request and response type numbers differ here: FlxTransaction6 pairs with
            // FlxTransactionResponse5, the type read from the reply body.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<FlxTransactionResponse5>(responseEnvelope);
        }
    }

    /// <summary>
    /// Binding for service FlxCurrencyConversionService
    /// </summary>
    public class FlxCurrencyConversionBinding
    {
        /// <summary>
        /// Service name for FlxCurrencyConversionBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionServiceName = "FlxCurrencyConversionService";
        /// <summary>
        /// SOAP actionname for FlxCurrencyConversionBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionSoapActionName = "CurrencyConversionRQ";

        /// <summary>
        /// Soap Url for FlxCurrencyConversionBinding.FlxTransaction
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        /// <returns>FlxTransactionResponse6</returns>
        public async Task<FlxTransactionResponse6> FlxTransactionAsync(
            SimpleSOAPClient.SoapClient client,
            FlxTransaction7 request,
            TransactionControl transactionControl,
            SimpleSOAPClient.Logging.SoapCallLogItem logItem,
            object state,
            CancellationToken ct
        )
        {
            // The TransactionControl is placed in a single-entry header array.
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                transactionControl
            };
            // The FlxTransaction7 request becomes the body, followed by the headers.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers)
            ;
            // Sends with the action CurrencyConversionRQ to whatever Url is set at call time.
            SimpleSOAPClient.Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // The reply body is read as FlxTransactionResponse6, so FlxTransaction7 pairs with
            // FlxTransactionResponse6.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<FlxTransactionResponse6>(responseEnvelope);
        }
    }

    /// <summary>
    /// Binding for service FlxDocumentListService
    /// </summary>
    public class FlxDocumentListBinding
    {
        /// <summary>
        /// Service name for FlxDocumentListBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionServiceName = "FlxDocumentListService";
        /// <summary>
        /// SOAP actionname for FlxDocumentListBinding.FlxTransaction
        /// </summary>
        public const string FlxTransactionSoapActionName = "DocumentListRQ";

        /// <summary>
        /// Soap Url for FlxDocumentListBinding.FlxTransaction
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        /// <returns>FlxTransactionResponse7</returns>
        public async Task<FlxTransactionResponse7> FlxTransactionAsync(
            SimpleSOAPClient.SoapClient client,
            FlxTransaction8 request,
            TransactionControl transactionControl,
            SimpleSOAPClient.Logging.SoapCallLogItem logItem,
            object state,
            CancellationToken ct
        )
        {
            // The header array holds only the TransactionControl, as in the other bindings.
            var headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                transactionControl
            };
            // Builds the envelope with the FlxTransaction8 request as its body, then attaches the
            // headers.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers)
            ;
            // Posts with the action DocumentListRQ. The cancellation token is handed to the
            // client, which acts on it.
            SimpleSOAPClient.Models.ISoapEnvelope responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // The reply body is read as FlxTransactionResponse7, so FlxTransaction8 pairs with
            // FlxTransactionResponse7.
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<FlxTransactionResponse7>(responseEnvelope);
        }
    }

    #endregion
    #region XML types
    #region Element types
    /// <summary>
    /// element CompanyCode from type type
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode103
    {
        /// <summary>
        /// XmlText maps Value to the element's character content, so CompanyCode is written as bare
        /// text with no child element or attribute.
        /// </summary>
        [XmlText()]
        public string Value;
    }

    /// <summary>
    /// element CompanyName from type type
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName103
    {
        /// <summary>
        /// The company name is held as the element's text content, and the element has no
        /// attributes.
        /// </summary>
        [XmlText()]
        public string Value;
    }

    /// <summary>
    /// element ReservationsDateTime from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("ReservationsDateTime", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = false)]
    public class ReservationsDateTime103
    {
        /// <summary>
        /// Items and ItemsElementName are parallel arrays: entry i of ItemsElementName says whether
        /// Items[i] is written as Date, Time or TimeStamp. The choice identifier is needed because
        /// Date and TimeStamp both hold a DateTime, so the type alone cannot pick the element. Date
        /// uses DataType date and so writes only the calendar day, while TimeStamp keeps the time.
        /// For example, Items {d, "10:30"} with names {Date, Time} gives a Date element followed by
        /// a Time element.
        /// </summary>
        [XmlElement("Date", typeof(DateTime), DataType = "date")]
        [XmlElement("Time", typeof(string))]
        [XmlElement("TimeStamp", typeof(DateTime))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items;

        /// <summary>
        /// XmlIgnore keeps this array out of the XML. It only tells the serializer which element
        /// name each Items entry uses, so its length must match that of Items.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType336[] ItemsElementName;
    }

    /// <summary>
    /// element Rules from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("Rules", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = false)]
    public class Rules103
    {
        /// <summary>
        /// XmlElement on an array writes each RulesCategory412 as a repeated Category sibling, with
        /// no wrapping element around them.
        /// </summary>
        [XmlElement("Category")]
        public RulesCategory412[] Category;
    }

    /// <summary>
    /// element Category from type type
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class RulesCategory412
    {
        /// <summary>
        /// XmlArrayItem produces a RuleText wrapper element holding one Text child per string,
        /// unlike the flat repetition used for Category. IsNullable false means no entry is marked
        /// nil.
        /// </summary>
        [XmlArrayItem("Text", IsNullable = false)]
        public string[] RuleText;

        /// <summary>
        /// Written as a TimeLimit child element, with its hours, minutes and other details carried
        /// as attributes of RulesCategoryTimeLimit103.
        /// </summary>
        public RulesCategoryTimeLimit103 TimeLimit;

        /// <summary>
        /// A plain string field with no attribute becomes a child element named Allowed that holds
        /// the text.
        /// </summary>
        public string Allowed;

        /// <summary>
        /// Written as a Payment wrapper element containing one FOP child per RulesCategoryFOP103
        /// entry.
        /// </summary>
        [XmlArrayItem("FOP", IsNullable = false)]
        public RulesCategoryFOP103[] Payment;

        /// <summary>
        /// In the same way, TimeAndFees wraps one TF child per RulesCategoryTF103 entry.
        /// </summary>
        [XmlArrayItem("TF", IsNullable = false)]
        public RulesCategoryTF103[] TimeAndFees;

        /// <summary>
        /// Code and the three members below it are written on the Category tag itself rather than
        /// as child elements.
        /// </summary>
        [XmlAttribute()]
        public string Code;

        /// <summary>
        /// Value is an attribute named Value; Category has no text content.
        /// </summary>
        [XmlAttribute()]
        public string Value;

        [XmlAttribute()]
        public string Name;

        /// <summary>
        /// Type is a free string attribute, and nothing here restricts its values.
        /// </summary>
        [XmlAttribute()]
        public string Type;
    }

    /// <summary>
    /// element TimeLimit from type type
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class RulesCategoryTimeLimit103
    {
        /// <summary>
        /// DataType integer on a string field: the value travels as text and is declared as an XML
        /// integer, so it is not limited to the range of int. For example, Hours "48" is written as
        /// Hours="48".
        /// </summary>
        [XmlAttribute(DataType = "integer")]
        public string Hours;

        /// <summary>
        /// Minutes follows the same string-as-integer rule as Hours.
        /// </summary>
        [XmlAttribute(DataType = "integer")]
        public string Minutes;

        /// <summary>
        /// This TimeStamp is a free-form string attribute, unlike the DateTime TimeStamp element in
        /// ReservationsDateTime103, so no date formatting is applied to it.
        /// </summary>
        [XmlAttribute()]
        public string TimeStamp;

        [XmlAttribute()]
        public string TimeZone;

        [XmlAttribute()]
        public string Location;

        /// <summary>
        /// The TimeLimit element can carry text content alongside its attributes, and that text is
        /// held in Value.
        /// </summary>
        [XmlText()]
        public string Value;
    }

    /// <summary>
    /// element FOP from type type
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class RulesCategoryFOP103
    {
        /// <summary>
        /// Each FOP entry keeps all its data in attributes. All six are strings, so Num and Fee
        /// carry no numeric typing.
        /// </summary>
        [XmlAttribute()]
        public string Type;

        [XmlAttribute()]
        public string Code;

        [XmlAttribute()]
        public string Num;

        [XmlAttribute()]
        public string Fee;

        /// <summary>
        /// Curr sits on the same FOP tag as Fee, as a separate attribute.
        /// </summary>
        [XmlAttribute()]
        public string Curr;

        [XmlAttribute()]
        public string Excl;
    }

    /// <summary>
    /// element TF from type type
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class RulesCategoryTF103
    {
        /// <summary>
        /// TF entries, like FOP, carry only attributes. Days, Hours and Fee are plain strings with
        /// no integer typing, unlike Hours on TimeLimit.
        /// </summary>
        [XmlAttribute()]
        public string Window;

        [XmlAttribute()]
        public string Days;

        [XmlAttribute()]
        public string Hours;

        [XmlAttribute()]
        public string Appl;

        [XmlAttribute()]
        public string Fee;

        [XmlAttribute()]
        public string Curr;
    }

    /// <summary>
    /// element S5 from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("S5", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = false)]
    public class S5103
    {
        /// <summary>
        /// uid is an integer-typed attribute held as a string, and S5 has no other content.
        /// </summary>
        [XmlAttribute(DataType = "integer")]
        public string uid;
    }

    /// <summary>
    /// element S7 from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("S7", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = false)]
    public class S7103
    {
        /// <summary>
        /// S7 carries four integer-typed attributes held as strings: uid, seq, excess_first and
        /// excess_last.
        /// </summary>
        [XmlAttribute(DataType = "integer")]
        public string uid;

        [XmlAttribute(DataType = "integer")]
        public string seq;

        [XmlAttribute(DataType = "integer")]
        public string excess_first;

        [XmlAttribute(DataType = "integer")]
        public string excess_last;
    }

    /// <summary>
    /// element SaleInfo from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("SaleInfo", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = false)]
    public class SaleInfo106
    {
        /// <summary>
        /// Fields without serialization attributes become child elements named after the field, in
        /// declaration order: CityCode, CountryCode, CurrencyCode, Identification, Channel.
        /// </summary>
        public string CityCode;

        public CountryCode103 CountryCode;

        /// <summary>
        /// SaleInfoCurrencyCode104 adds no members to CurrencyCodeType105; it only gives this
        /// element its own anonymous type.
        /// </summary>
        public SaleInfoCurrencyCode104 CurrencyCode;

        public Identification104 Identification;

        public string Channel;
    }

    /// <summary>
    /// element CurrencyCode from type type
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class SaleInfoCurrencyCode104 : CurrencyCodeType105
    {
    }

    /// <summary>
    /// element SecurePaymentVersion2 from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("SecurePaymentVersion2", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = false)]
    public class SecurePaymentVersion2103 : SecurePaymentVersion2Type103
    {
    }

    /// <summary>
    /// element Security from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("Security", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = false)]
    public class Security103
    {
        /// <summary>
        /// IATA, HomeIATA and ERSP are declared as XML integers but held as strings, so they are
        /// not bounded by int.
        /// </summary>
        [XmlElement(DataType = "integer")]
        public string IATA;

        [XmlElement(DataType = "integer")]
        public string HomeIATA;

        /// <summary>
        /// The remaining fields are untyped strings, each written as a child element named after
        /// the field.
        /// </summary>
        public string PseudoCityCode;

        public string HomeAgencyCode;

        public string LNIATA;

        [XmlElement(DataType = "integer")]
        public string ERSP;

        public string Department;

        public string DepartmentCode;
    }

    /// <summary>
    /// element SourceStdAttributes from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("SourceStdAttributes", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = false)]
    public class SourceStdAttributes1114 : SourceStdAttributes104
    {
    }

    /// <summary>
    /// element TIVA from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("TIVA", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = false)]
    public class TIVA103
    {
        /// <summary>
        /// Currency is an attribute, and Value is the element's integer-typed text. For example,
        /// Currency "EUR" with Value "100" gives a TIVA element with Currency="EUR" and text 100.
        /// </summary>
        [XmlAttribute()]
        public string Currency;

        [XmlText(DataType = "integer")]
        public string Value;
    }

    #endregion
    #region Complex Types
    /// <summary>
    /// complexType BasicEndorsement from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(TypeName = "BasicEndorsement", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("BasicEndorsement", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = true)]
    public class BasicEndorsement103
    {
        /// <summary>
        /// Each string becomes its own Text element directly under BasicEndorsement, with no
        /// wrapper.
        /// </summary>
        [XmlElement("Text")]
        public string[] Text;
    }

    /// <summary>
    /// complexType CartItemsBaseType from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(TypeName = "CartItemsBaseType", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("CartItemsBaseType", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = true)]
    public class CartItemsBaseType103
    {
        /// <summary>
        /// One CartItem element is written per array entry, each holding a CartItemRef child.
        /// </summary>
        [XmlElement("CartItem")]
        public CartItemsBaseTypeCartItem103[] CartItem;
    }

    /// <summary>
    /// element CartItem from type type
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class CartItemsBaseTypeCartItem103
    {
        /// <summary>
        /// CartItemRef is the only child of a CartItem, and its content is defined by
        /// CartItemRefBaseType103.
        /// </summary>
        public CartItemRefBaseType103 CartItemRef;
    }

    /// <summary>
    /// complexType Children from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(TypeName = "Children", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("Children", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = true)]
    public class Children103
    {
        /// <summary>
        /// One Child element is written per array entry, directly under Children.
        /// </summary>
        [XmlElement("Child")]
        public ChildrenChild103[] Child;
    }

    /// <summary>
    /// element Child from type type
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class ChildrenChild103
    {
        /// <summary>
        /// Age is an int with no Specified flag, so it is always written, including 0 when it was
        /// never set.
        /// </summary>
        public int Age;

        /// <summary>
        /// ExtraBed is written only when ExtraBedSpecified is true. The serializer follows the
        /// Specified naming pattern and sets the flag on read when the element is present.
        /// </summary>
        public ChildrenChildExtraBed103 ExtraBed;
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; set it to true along with ExtraBed, or
        /// the value is dropped on write.
        /// </summary>
        [XmlIgnore()]
        public bool ExtraBedSpecified;
    }

    /// <summary>
    /// complexType CommissionType from namespace http://eltatra.com/flx/TrustedPCCRetrieveRQ
    /// </summary>
    [Serializable, DesignerCategory("code"), System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0"), DebuggerStepThrough, XmlType(TypeName = "CommissionType", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ"), XmlRoot("CommissionType", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable = true)]
    public class CommissionType108
    {
        /// <summary>
        /// Type is an attribute taking values of the CommissionTypeType103 enum. It has no
        /// Specified flag, so it is always written, with the enum's default value if never set.
        /// </summary>
        [XmlAttribute()]
        public CommissionTypeType103 Type;

        /// <summary>
        /// CommissionSource is a free string attribute beside Type on the same element.
        /// </summary>
        [XmlAttribute()]
        public string CommissionSource;

        /// <summary>
        /// The commission amount is the element's text, a decimal written in XML number format, so
        /// 12.5 is written as 12.5. It has no Specified flag, so 0 is written when it is unset.
        /// </summary>
        [XmlText()]
        public decimal Value;
    }

    #endregion
    #endregion

}
#endregion
