using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityReferencePointArriveType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointArriveType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class AffinityReferencePointArriveType10 {
        
        private ReferencePointQueryType20 arrivalField;
        
        public ReferencePointQueryType20 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
    }
}
