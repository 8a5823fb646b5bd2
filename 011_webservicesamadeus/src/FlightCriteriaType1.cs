namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class FlightCriteriaType1 {
        
        [System.Xml.Serialization.XmlElementAttribute("Aircraft")]
        public AircraftType1[] Aircraft;
        
        [System.Xml.Serialization.XmlElementAttribute("Cabin")]
        public CabinTypeType5[] Cabin;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightCharacteristicsCriteria")]
        public FlightCharacteristicsCriteriaType1[] FlightCharacteristicsCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("IATA_Aircraft")]
        public IATA_AircraftTypeType5[] IATA_Aircraft;
        
        [System.Xml.Serialization.XmlElementAttribute("RBD")]
        public RBD_Type2[] RBD;
        
        public PrefLevelType1 WaitListCriteria;
    }
}
