namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("DisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class DisclosureType8 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DisclosureID;

        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType9[] Desc;
    }
}
