using System;
using System.Threading.Tasks;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Xml.Serialization;
               
#pragma warning disable 1591

namespace webservices.sabre
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", AnonymousType = true)]
    public partial class GeneralSegmentTypePNRBOriginLocation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Point;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", AnonymousType = true)]
    public partial class GeneralSegmentTypePNRBServiceCity {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", AnonymousType = true)]
    public partial class GeneralSegmentTypePNRBTour {
        
        /// <remarks/>
        public string Code;

        /// <remarks/>
        public string Name;

        /// <remarks/>
        public int NumberOfNights;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfNightsSpecified;
        
        /// <remarks/>
        public string Price;
        
        /// <remarks/>
        public string RoomType;
        
        /// <remarks/>
        public string CarInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Option")]
        public string[] Option;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public string[] Feature;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Meal")]
        public string[] Meal;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public string[] Extension;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", AnonymousType = true)]
    public partial class GeneralSegmentTypePNRBVendor {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = @"GeneralSegmentUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("GeneralSegmentUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class GeneralSegmentUpdatePNRB {
        
        /// <remarks/>
        public Line Line;

        /// <remarks/>
        public GeneralSegmentUpdatePNRBVendor Vendor;

        /// <remarks/>
        public string NumberInParty;

        /// <remarks/>
        public GeneralSegmentUpdatePNRBLocation Location;
        
        /// <remarks/>
        public string DateTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", AnonymousType = true)]
    public partial class GeneralSegmentUpdatePNRBLocation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", AnonymousType = true)]
    public partial class GeneralSegmentUpdatePNRBVendor {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = @"GenericSpecialRequest.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("GenericSpecialRequest.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class GenericSpecialRequestPNRB {
        
        /// <remarks/>
        public string Code;
        
        /// <remarks/>
        public string FreeText;
        
        /// <remarks/>
        public string ActionCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string NumberInParty;

        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public string TicketNumber;

        /// <remarks/>
        public string FullText;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestTypePNRB type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public msgTypePNRB msgType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool msgTypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
    }
    
#if false // repeats: GenericSpecialRequestsPNRB stands again in PNRCreateReservationRQ.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = @"GenericSpecialRequests.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("GenericSpecialRequests.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class GenericSpecialRequestsPNRB {
        
        /// <remarks/>
        public GenericSpecialRequestPNRB GenericSpecialRequest;
    }
#endif

    /// <remarks/>
    public partial class GetAncillaryOffersBinding
    {
        public string Url = "https://webservices.global.apps.prod.sabre-gcp.com/websvc";
        public const string GetAncillaryOffersServiceName = "GetAncillaryOffersService";
        public const string GetAncillaryOffersSoapActionName = "GetAncillaryOffers";
        
        /// <remarks/>
        public webservices.sabre.GetAncillaryOffersRS GetAncillaryOffers(SoapClient client, webservices.sabre.GetAncillaryOffersRQ request, webservices.sabre.MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.V1_1).Body(request).WithHeaders(headers);
            var responseEnvelope = ClientHelpers.Send(client, Url, GetAncillaryOffersSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<webservices.sabre.GetAncillaryOffersRS>();
        }

        public async Task<webservices.sabre.GetAncillaryOffersRS> GetAncillaryOffersAsync(SoapClient client, webservices.sabre.GetAncillaryOffersRQ request, webservices.sabre.MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.V1_1).Body(request).WithHeaders(headers);
            var responseEnvelope = await client.SendAsync(Url, GetAncillaryOffersSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<webservices.sabre.GetAncillaryOffersRS>();
        }

        /// <remarks>Call form without the state and cancellation arguments.</remarks>
        public global::System.Threading.Tasks.Task<webservices.sabre.GetAncillaryOffersRS> GetAncillaryOffersAsync(global::SimpleSOAPClient.SoapClient client, webservices.sabre.GetAncillaryOffersRQ request, MessageHeader messageHeader, Security4 security, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem)
            => GetAncillaryOffersAsync(client, request, messageHeader, security, logItem, null, global::System.Threading.CancellationToken.None);

        /// <remarks>Call form without the cancellation argument.</remarks>
        public global::System.Threading.Tasks.Task<webservices.sabre.GetAncillaryOffersRS> GetAncillaryOffersAsync(global::SimpleSOAPClient.SoapClient client, webservices.sabre.GetAncillaryOffersRQ request, MessageHeader messageHeader, Security4 security, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
            => GetAncillaryOffersAsync(client, request, messageHeader, security, logItem, state, global::System.Threading.CancellationToken.None);
    }
}

#pragma warning restore 1591
