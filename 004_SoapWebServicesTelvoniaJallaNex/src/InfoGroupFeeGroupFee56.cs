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
    public partial class InfoGroupFeeGroupFee56 {
        
        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string Amount;

        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public InfoGroupFeeGroupFeeTaxes56 Taxes;
        
        /// <remarks/>
        public string TravelerElementNumber;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ServiceCode;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string SubCode;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Refundable;
    }
}
