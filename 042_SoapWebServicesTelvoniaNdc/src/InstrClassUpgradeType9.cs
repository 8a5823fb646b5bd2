namespace SoapWebServices.Telvonia.Ndc
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Xml;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferClassUpgradeType8))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InstrClassUpgradeType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InstrClassUpgradeType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class InstrClassUpgradeType9 {
        private ClassOfService9[] classesField;

        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable=false)]
        public ClassOfService9[] Classes {
            get {
                return this.classesField;
            }
            set {
                this.classesField = value;
            }
        }
    }
}
