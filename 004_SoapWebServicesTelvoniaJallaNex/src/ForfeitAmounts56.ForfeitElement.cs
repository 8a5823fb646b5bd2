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
    [XmlRootAttribute("ForfeitAmounts", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class ForfeitAmounts56 {
        
        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string ForfeitFareAmount;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string ForfeitTaxAmount;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string ForfeitTotalAmount;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AllowPenaltyInResidualFare;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AllowPenaltyInResidualTaxes;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AllowForfeitBSPExchange;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AllowResidualTaxesInADCTaxes;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AllowHigherTaxesInResidual;
    }
}
