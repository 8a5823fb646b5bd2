namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StopLocationType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("StopLocationType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StopLocationType5
    {
        
        private StopLocationTypeStopLocation5[] stopLocationField;
        
        private bool changeOfGaugeIndField;
        
        private bool changeOfGaugeIndFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("StopLocation")]
        public StopLocationTypeStopLocation5[] StopLocation
        {
            get
            {
                return this.stopLocationField;
            }
            set
            {
                this.stopLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd
        {
            get
            {
                return this.changeOfGaugeIndField;
            }
            set
            {
                this.changeOfGaugeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified
        {
            get
            {
                return this.changeOfGaugeIndFieldSpecified;
            }
            set
            {
                this.changeOfGaugeIndFieldSpecified = value;
            }
        }
    }
}
