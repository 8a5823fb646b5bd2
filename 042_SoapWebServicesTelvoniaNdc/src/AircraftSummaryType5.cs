namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftSummaryType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftSummaryType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AircraftSummaryType5 : AircraftCoreType5, IAircraftSummaryType, IAircraftCoreType
    {
        
        private string nameField;
        
        private string airlineEquipCodeField;
        
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        public string AirlineEquipCode
        {
            get
            {
                return this.airlineEquipCodeField;
            }
            set
            {
                this.airlineEquipCodeField = value;
            }
        }
    }
}
