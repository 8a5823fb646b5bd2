namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=true)]
    public class typeAdaptedRoomGuestAllocation {
        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public typeGuestChildInformation[] Child;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string NumberOfAdults;
        public typeAdaptedRoomGuestAllocation() {
        }
    }
}
