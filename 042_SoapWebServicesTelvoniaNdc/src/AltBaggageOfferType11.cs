using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Xml;

namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltBaggageOfferType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AltBaggageOfferType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class AltBaggageOfferType11 : BaggageOfferCoreType21 {
        
        private MultiAssociationType11 associationsField;
        
        public MultiAssociationType11 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
}
