namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FareDetailType10
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("FareComponent")]
        public FareComponentType1[] FareComponent;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PassengerRefs")]
        public FareDetailTypePassengerRefs[] PassengerRefs;

        /// <remarks/>
        public FarePriceDetailType Price;

        /// <remarks/>
        public Remarks4 Remarks;
    }
}
