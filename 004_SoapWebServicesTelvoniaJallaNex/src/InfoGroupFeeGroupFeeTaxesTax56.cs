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
    public partial class InfoGroupFeeGroupFeeTaxesTax56 {
        
        /// <remarks/>
        public string Designator;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public InfoGroupFeeGroupFeeTaxesTaxRefundable56 Refundable;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }
}
