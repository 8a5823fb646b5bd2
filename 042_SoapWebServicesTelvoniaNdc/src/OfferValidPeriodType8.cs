using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
namespace SoapWebServices.Telvonia.Ndc{
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferValidPeriodType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferValidPeriodType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class OfferValidPeriodType8
            {
        
        private CoreDateGrpType8[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Earliest", typeof(OfferValidPeriodTypeEarliest8))]
        [System.Xml.Serialization.XmlElementAttribute("Latest", typeof(OfferValidPeriodTypeLatest8))]
        public CoreDateGrpType8[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
