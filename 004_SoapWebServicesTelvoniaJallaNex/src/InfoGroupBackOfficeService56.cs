using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    public partial class InfoGroupBackOfficeService56 {
        
        /// <remarks/>
        [XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef156[] SegmentIDRef;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceType56 Type;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Text;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceOffer56 Offer;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OfferSpecified;
    }
}
