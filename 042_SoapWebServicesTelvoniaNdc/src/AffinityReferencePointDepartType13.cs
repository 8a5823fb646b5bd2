namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityReferencePointDepartType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointDepartType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class AffinityReferencePointDepartType13 {
        
        private ReferencePointQueryType23 departureField;
        
        public ReferencePointQueryType23 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
    }
}
