namespace webservices.amadeus
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareComponentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FareComponentType4
    {
        /// <remarks/>
        public FareComponentTypeParameters3 Parameters;

        /// <remarks/>
        public FarePriceDetailType3 Price;

        /// <remarks/>
        public FareComponentTypeFareBasis3 FareBasis;

        /// <remarks/>
        public TicketDesig3 TicketDesig;

        /// <remarks/>
        public FareRules3 FareRules;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PriceClassRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentRefs")]
        public FareComponentTypeSegmentRefs3[] SegmentRefs;
    }
}
