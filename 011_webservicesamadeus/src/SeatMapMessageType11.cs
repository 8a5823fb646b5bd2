namespace webservices.amadeus
{
    using System.Xml.Serialization;
        
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("SeatMapMessageType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMapMessageType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class SeatMapMessageType11 {
        
        [System.Xml.Serialization.XmlElementAttribute("Images")]
        public SeatMapMessageTypeImages11[] Images;
        
        [System.Xml.Serialization.XmlElementAttribute("Links")]
        public SeatMapMessageTypeLinks11[] Links;
        
        public Remarks11 Remarks;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
