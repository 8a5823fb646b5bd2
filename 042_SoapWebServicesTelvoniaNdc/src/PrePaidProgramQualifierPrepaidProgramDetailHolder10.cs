using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public partial class PrePaidProgramQualifierPrepaidProgramDetailHolder10 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AgencyID", typeof(AgencyID10))]
        [System.Xml.Serialization.XmlElementAttribute("PartnerID", typeof(PartnerID10))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
