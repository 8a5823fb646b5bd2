using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlInclude(typeof(OfferClassUpgradeType13))]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(TypeName="InstrClassUpgradeType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("InstrClassUpgradeType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class InstrClassUpgradeType23 {
        
        private ClassOfService14[] classesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable=false)]
        public ClassOfService14[] Classes {
            get {
                return this.classesField;
            }
            set {
                this.classesField = value;
            }
        }
    }
}
