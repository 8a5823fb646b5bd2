namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FlightTypeFlightOperatingCarrier5 : OperatingCarrierFlightType5
    {
        
        private Disclosures5 disclosuresField;
        
        public Disclosures5 Disclosures
        {
            get
            {
                return this.disclosuresField;
            }
            set
            {
                this.disclosuresField = value;
            }
        }
    }
}
