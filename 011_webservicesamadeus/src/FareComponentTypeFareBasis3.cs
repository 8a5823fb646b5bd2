namespace webservices.amadeus
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FareComponentTypeFareBasis3
    {
        /// <remarks/>
        public FareBasisCode3 FareBasisCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FareRulesRemark", IsNullable = false)]
        public FareRulesRemarksFareRulesRemark3[] FareRulesRemarks;

        /// <remarks/>
        public string FareBasisCityPair;

        /// <remarks/>
        public string RBD;

        /// <remarks/>
        public FareComponentTypeFareBasisCabinType3 CabinType;
    }
}
