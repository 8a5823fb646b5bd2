namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("Disclosures", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class Disclosures17 : DisclosureType17 {
        
        public Disclosures17() {
        }
    }
}
