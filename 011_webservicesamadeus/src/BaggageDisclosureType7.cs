namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageDisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("BaggageDisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class BaggageDisclosureType7 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string BaggageDisclosureID;

        public BaggageDisclosureRuleTypeCodeType7 RuleTypeCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CommercialAgreementID;

        public bool DeferralInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified;

        public bool FixedPrePaidInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified;

        public bool CheckInChargesInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInChargesIndSpecified;

        public BDC_Type8 BDC;

        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType9[] Desc;
    }
}
