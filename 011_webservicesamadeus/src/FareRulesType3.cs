namespace webservices.amadeus
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareRulesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareRulesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FareRulesType3
    {
        /// <remarks/>
        public Penalty3 Penalty;

        /// <remarks/>
        public CorporateFare3 CorporateFare;

        /// <remarks/>
        public FareRulesTypeAdvanceStay3 AdvanceStay;

        /// <remarks/>
        public FareRulesTypeTicketing6 Ticketing;

        /// <remarks/>
        public Remarks3 Remarks;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
