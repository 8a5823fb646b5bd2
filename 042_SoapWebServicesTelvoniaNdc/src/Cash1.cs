using WebLogBase;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("Cash", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class Cash1 {
        
        private bool cashIndField;
        
        private bool cashIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CashInd {
            get {
                return this.cashIndField;
            }
            set {
                this.cashIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashIndSpecified {
            get {
                return this.cashIndFieldSpecified;
            }
            set {
                this.cashIndFieldSpecified = value;
            }
        }
    }
}
