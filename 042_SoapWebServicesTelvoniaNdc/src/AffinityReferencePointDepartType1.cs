using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityReferencePointDepartType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointDepartType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AffinityReferencePointDepartType1 {
        
        private ReferencePointQueryType2 departureField;
        
        /// <remarks/>
        public ReferencePointQueryType2 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
    }
}
