namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FareComponentType1
    {

        /// <remarks/>
        public FarePriceDetailType Price;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("SegmentRefs")]
        public FareComponentTypeSegmentRefs[] SegmentRefs;

        /// <remarks/>
        public FareComponentTypeFareBasis FareBasis;

        /// <remarks/>
        public FareRulesType10 FareRules;
    }
}
