using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDesignatorType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDesignatorType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class TicketDesignatorType8 {
        
        private string applicationField;
        
        private string valueField;  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application 
        {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value 
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
