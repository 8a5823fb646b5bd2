namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftSummaryType5))]
    public class AircraftCoreType5 : IAircraftCoreType
    {
        
        private AircraftCode5 aircraftCodeField;
        
        private bool changeOfGaugeIndField;
        
        private bool changeOfGaugeIndFieldSpecified;
        
        private string refsField;
        
        IAircraftCodeType IAircraftCoreType.AircraftCode => this.AircraftCode;

        public AircraftCode5 AircraftCode
        {
            get
            {
                return this.aircraftCodeField;
            }
            set
            {
                this.aircraftCodeField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
