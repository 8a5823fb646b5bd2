using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePricingOnlyPreference", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public partial class ServicePricingOnlyPreference3 {
        
        private bool servicePricingOnlyIndField;
        
        /// <remarks/>
        public bool ServicePricingOnlyInd {
            get {
                return this.servicePricingOnlyIndField;
            }
            set {
                this.servicePricingOnlyIndField = value;
            }
        }
    }
}
