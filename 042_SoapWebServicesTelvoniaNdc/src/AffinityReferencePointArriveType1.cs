using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityReferencePointArriveType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointArriveType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AffinityReferencePointArriveType1 {
        
        private ReferencePointQueryType2 arrivalField;
        
        /// <remarks/>
        public ReferencePointQueryType2 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
    }
}
