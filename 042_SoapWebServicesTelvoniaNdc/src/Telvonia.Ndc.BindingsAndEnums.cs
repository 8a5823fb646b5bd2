using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Serialization;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;

namespace SoapWebServices.Telvonia.Ndc
{
    using System.Diagnostics.CodeAnalysis;
    using System;
    using System.Xml;
    using SimpleSOAPClient;
    using SimpleSOAPClient.Models;
    using SimpleSOAPClient.Helpers;
    using WebLogBase;
    using SimpleSOAPClient.Logging;
    using System.Threading.Tasks;
    using System.Threading;
    using SimpleSOAPClient.Handlers;
    
    
    public class FlxOfferPriceBinding
    {
        /// <summary>
        /// The SOAP service name for a FlxOfferPrice operation binding.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxOfferPriceService";
        
        /// <summary>
        /// The SOAPAction HTTP header for a FlxOfferPrice operation binding.
        /// </summary>
        public const string FlxTransactionSoapActionName = "OfferPriceRQ";
        
        /// <summary>
        /// The service address for connecting to a Flx service.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        
        /// <param name="request">The NDC OfferPrice Request</param>
        /// <param name="transactionControl">SOAP header to control transactional flow</param>
        /// <returns>OfferPrice response</returns>
        public async Task<FlxTransactionResponse2> FlxTransactionAsync(
            SoapClient client,
            FlxTransaction2 request,
            TransactionControl transactionControl,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct)
                .ConfigureAwait(false);

            return responseEnvelope.Body<FlxTransactionResponse2>();
        }
    }
    
    public class FlxOrderCancelBinding
    {
        /// <summary>
        /// The SOAP service name for a FlxOrderCancel operation binding.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxOrderCancelService";
        
        /// <summary>
        /// The SOAPAction HTTP header for a FlxOrderCancel operation binding.
        /// </summary>
        public const string FlxTransactionSoapActionName = "OrderCancelRQ";
        
        /// <summary>
        /// The service address for connecting to a Flx service.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        
        /// <param name="request">The NDC OrderCancel Request</param>
        /// <param name="transactionControl">SOAP header to control transactional flow</param>
        /// <returns>OrderCancel response</returns>
        public async Task<FlxTransactionResponse3> FlxTransactionAsync(
            SoapClient client,
            FlxTransaction3 request,
            TransactionControl transactionControl,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct)
                .ConfigureAwait(false);

            return responseEnvelope.Body<FlxTransactionResponse3>();
        }
    }
    
    public class FlxOrderChangeBinding
    {
        /// <summary>
        /// The SOAP service name for a FlxOrderChange operation binding.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxOrderChangeService";
        
        /// <summary>
        /// The SOAPAction HTTP header for a FlxOrderChange operation binding.
        /// </summary>
        public const string FlxTransactionSoapActionName = "OrderChangeRQ";
        
        /// <summary>
        /// The service address for connecting to a Flx service.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        
        /// <param name="request">The NDC OrderChange Request</param>
        /// <param name="transactionControl">SOAP header to control transactional flow</param>
        /// <returns>OrderChange</returns>
        public async Task<FlxTransactionResponse4> FlxTransactionAsync(
            SoapClient client,
            FlxTransaction4 request,
            TransactionControl transactionControl,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct)
                .ConfigureAwait(false);

            return responseEnvelope.Body<FlxTransactionResponse4>();
        }
    }
    
    public class FlxOrderCreateBinding
    {
        /// <summary>
        /// The SOAP service name for a FlxOrderCreate operation binding.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxOrderCreateService";
        
        /// <summary>
        /// The SOAPAction HTTP header for a FlxOrderCreate operation binding.
        /// </summary>
        public const string FlxTransactionSoapActionName = "OrderCreateRQ";
        
        /// <summary>
        /// The service address for connecting to a Flx service.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        
        /// <param name="request">The NDC OrderCreate Request</param>
        /// <param name="transactionControl">SOAP header to control transactional flow</param>
        /// <returns>OrderCreate response</returns>
        public async Task<FlxTransactionResponse4> FlxTransactionAsync(
            SoapClient client,
            FlxTransaction5 request,
            TransactionControl transactionControl,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct)
                .ConfigureAwait(false);

            return responseEnvelope.Body<FlxTransactionResponse4>();
        }
    }
    
    public class FlxOrderListBinding
    {
        /// <summary>
        /// The SOAP service name for a FlxOrderList operation binding.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxOrderListService";
        
        /// <summary>
        /// The SOAPAction HTTP header for a FlxOrderList operation binding.
        /// </summary>
        public const string FlxTransactionSoapActionName = "OrderListRQ";
        
        /// <summary>
        /// The service address for connecting to a Flx service.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        
        /// <param name="request">The NDC OrderList Request</param>
        /// <param name="transactionControl">SOAP header to control transactional flow</param>
        /// <returns>OrderList response</returns>
        public async Task<FlxTransactionResponse5> FlxTransactionAsync(
            SoapClient client,
            FlxTransaction6 request,
            TransactionControl transactionControl,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct)
                .ConfigureAwait(false);

            return responseEnvelope.Body<FlxTransactionResponse5>();
        }
    }
    
    public class FlxOrderReshopBinding
    {
        /// <summary>
        /// The SOAP service name for a FlxOrderReshop operation binding.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxOrderReshopService";
        
        /// <summary>
        /// The SOAPAction HTTP header for a FlxOrderReshop operation binding.
        /// </summary>
        public const string FlxTransactionSoapActionName = "OrderReshopRQ";
        
        /// <summary>
        /// The service address for connecting to a Flx service.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        
        /// <param name="request">The NDC OrderReshop Request</param>
        /// <param name="transactionControl">SOAP header to control transactional flow</param>
        /// <returns>OrderReshop response</returns>
        public async Task<FlxTransactionResponse6> FlxTransactionAsync(
            SoapClient client,
            FlxTransaction7 request,
            TransactionControl transactionControl,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct)
                .ConfigureAwait(false);

            return responseEnvelope.Body<FlxTransactionResponse6>();
        }
    }
    
    public class FlxOrderRetrieveBinding
    {
        /// <summary>
        /// The SOAP service name for a FlxOrderRetrieve operation binding.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxOrderRetrieveService";
        
        /// <summary>
        /// The SOAPAction HTTP header for a FlxOrderRetrieve operation binding.
        /// </summary>
        public const string FlxTransactionSoapActionName = "OrderRetrieveRQ";
        
        /// <summary>
        /// The service address for connecting to a Flx service.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        
        /// <param name="request">The NDC RetrieveOrder Request</param>
        /// <param name="transactionControl">SOAP header to control transactional flow</param>
        /// <returns>RetrieveOrder response</returns>
        public async Task<FlxTransactionResponse4> FlxTransactionAsync(
            SoapClient client,
            FlxTransaction8 request,
            TransactionControl transactionControl,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct)
                .ConfigureAwait(false);

            return responseEnvelope.Body<FlxTransactionResponse4>();
        }
    }
    
    public class FlxSeatAvailabilityBinding
    {
        /// <summary>
        /// The SOAP service name for a FlxSeatAvailability operation binding.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxSeatAvailabilityService";
        
        /// <summary>
        /// The SOAPAction HTTP header for a FlxSeatAvailability operation binding.
        /// </summary>
        public const string FlxTransactionSoapActionName = "SeatAvailabilityRQ";
        
        /// <summary>
        /// The service address for connecting to a Flx service.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        
        /// <param name="request">The NDC SeatAvailability Request</param>
        /// <param name="transactionControl">SOAP header to control transactional flow</param>
        /// <returns>SeatAvailability</returns>
        public async Task<FlxTransactionResponse7> FlxTransactionAsync(
            SoapClient client,
            FlxTransaction9 request,
            TransactionControl transactionControl,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct)
                .ConfigureAwait(false);

            return responseEnvelope.Body<FlxTransactionResponse7>();
        }
    }
    
    public class FlxServiceListBinding
    {
        /// <summary>
        /// The SOAP service name for a FlxServiceList operation binding.
        /// </summary>
        public const string FlxTransactionServiceName = "FlxServiceListService";
        
        /// <summary>
        /// The SOAPAction HTTP header for a FlxServiceList operation binding.
        /// </summary>
        public const string FlxTransactionSoapActionName = "ServiceListRQ";
        
        /// <summary>
        /// The service address for connecting to a Flx service.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";
        
        /// <param name="request">The NDC ServiceList Request</param>
        /// <param name="transactionControl">SOAP header to control transactional flow</param>
        /// <returns>ServiceList</returns>
        public async Task<FlxTransactionResponse8> FlxTransactionAsync(
            SoapClient client,
            FlxTransaction10 request,
            TransactionControl transactionControl,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, FlxTransactionSoapActionName, requestEnvelope, logItem, state, ct)
                .ConfigureAwait(false);

            return responseEnvelope.Body<FlxTransactionResponse8>();
        }
    }    
    
    public class FlxProviderSessionBinding
    {        
        /// <summary>
        /// The SOAP service name for a GetProviderSession operation binding.
        /// </summary>
        public const string GetProviderSessionServiceName = "FlxGetProviderSessionService";

        /// <summary>
        /// The SOAP service name for a ReleaseProviderSession operation binding.
        /// </summary>
        public const string ReleaseProviderSessionServiceName = "FlxGetProviderSessionService";
        
        /// <summary>
        /// The SOAPAction HTTP header for a GetProviderSession operation binding.
        /// </summary>
        public const string GetProviderSessionSoapActionName = "";

        /// <summary>
        /// The SOAPAction HTTP header for a ReleaseProviderSession operation binding.
        /// </summary>
        public const string ReleaseProviderSessionSoapActionName = "";

        /// <summary>
        /// The service address for connecting to a Flx service.
        /// </summary>
        public string Url = "http://localhost:8880/xmlts";

        /// <param name="request">The NDC GetProviderSession Request</param>
        /// <param name="transactionControl">SOAP header to control transactional flow</param>
        /// <returns>GetProviderSession response</returns> 
        public async Task<GetProviderSessionResponse> GetProviderSessionAsync(
            SoapClient client,
            GetProviderSession request,
            TransactionControl transactionControl,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, GetProviderSessionSoapActionName, requestEnvelope, logItem, state, ct)
                .ConfigureAwait(false);

            return responseEnvelope.Body<GetProviderSessionResponse>();
        }        
        
        /// <param name="request">The NDC ReleaseProviderSession Request</param>
        /// <param name="transactionControl">SOAP header to control transactional flow</param>
        /// <returns>ReleaseProviderSession response</returns> 
        public async Task<ReleaseProviderSessionResponse> ReleaseProviderSessionAsync(
            SoapClient client,
            ReleaseProviderSession request,
            TransactionControl transactionControl,
            SoapCallLogItem logItem,
            object state,
            CancellationToken ct = default)
        {
            var headers = new SoapHeader[] { transactionControl };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.Soap11)
                .Body(request)
                .WithHeaders(headers);

            var responseEnvelope = await client.SendAsync(Url, ReleaseProviderSessionSoapActionName, requestEnvelope, logItem, state, ct)
                .ConfigureAwait(false);

            return responseEnvelope.Body<ReleaseProviderSessionResponse>();
        }
    }
    
#pragma warning disable 1591

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public enum AirShoppingRQTransactionStatusCode {
        
        /// <remarks/>
        Start,
        
        /// <remarks/>
        End,
        
        /// <remarks/>
        Rollback,
        
        /// <remarks/>
        InSeries,
        
        /// <remarks/>
        Continuation,
        
        /// <remarks/>
        Subsequent,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public enum AirShoppingRQTarget {
        
        /// <remarks/>
        Test,
        
        /// <remarks/>
        Production,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public enum BagAllowancePieceTypePieceAllowanceCombination
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public enum BaggageCategoryListType
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
        // the names below are used by callers in this tree
        Fee_Baggage_Allowance = 2,
        Free_Baggage_Allowance = 3,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public enum AirShoppingRSTransactionStatusCode {
        
        /// <remarks/>
        Start,
        
        /// <remarks/>
        End,
        
        /// <remarks/>
        Rollback,
        
        /// <remarks/>
        InSeries,
        
        /// <remarks/>
        Continuation,
        
        /// <remarks/>
        Subsequent,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public enum AirShoppingRSTarget {
        
        /// <remarks/>
        Test,
        
        /// <remarks/>
        Production,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public enum BagAllowancePieceTypePieceAllowanceCombination1
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public enum BaggageCategoryListType1
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public enum BagAllowancePieceTypePieceAllowanceCombination2
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public enum BaggageCategoryListType2
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public enum BagAllowancePieceTypePieceAllowanceCombination3
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    public enum BaggageCategoryListType3
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public enum BagAllowancePieceTypePieceAllowanceCombination4
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public enum BaggageCategoryListType4
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public enum BagAllowancePieceTypePieceAllowanceCombination5
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public enum BaggageCategoryListType5
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public enum BagAllowancePieceTypePieceAllowanceCombination6
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public enum BagAllowancePieceTypePieceAllowanceCombination7
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public enum BagAllowancePieceTypePieceAllowanceCombination8
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public enum BagAllowancePieceTypePieceAllowanceCombination10
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public enum BaggageCategoryListType10
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public enum BagAllowancePieceTypePieceAllowanceCombination11
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    public enum BaggageCategoryListType11
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public enum BagAllowancePieceTypePieceAllowanceCombination12
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/OrderListRS")]
    public enum BaggageCategoryListType12
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public enum BagAllowancePieceTypePieceAllowanceCombination13
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public enum BaggageCategoryListType13
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public enum BagAllowancePieceTypePieceAllowanceCombination14
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public enum BaggageCategoryListType14
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public enum BagAllowancePieceTypePieceAllowanceCombination15
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public enum BaggageCategoryListType15
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public enum BagAllowancePieceTypePieceAllowanceCombination9
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum BagAllowancePieceTypePieceAllowanceCombination16
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum BaggageCategoryListType16
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum BagAllowancePieceTypePieceAllowanceCombination17
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum BaggageCategoryListType17
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public enum BagAllowancePieceTypePieceAllowanceCombination18
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public enum BaggageCategoryListType18
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public enum BagAllowancePieceTypePieceAllowanceCombination19
    {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlType(TypeName="BaggageCategoryListType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    public enum BaggageCategoryListType19
    {
        
        /// <remarks/>
        CarryOn,
        
        /// <remarks/>
        Checked,
    }
}

#pragma warning restore 1591
