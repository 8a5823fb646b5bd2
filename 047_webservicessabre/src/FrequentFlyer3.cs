namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FrequentFlyer", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class FrequentFlyer3
    {

        [System.Xml.Serialization.XmlElementAttribute("PartnershipAirlineCodes")]
        public string[] PartnershipAirlineCodes;

        public string ActionCode;

        public string PreviousActionCode;

        public string Vendor;

        public string ReceivingCarrierCode;

        public short VitType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VitTypeSpecified;

        public string FrequentFlyerNumber;

        public string MembershipID;

        public string ProductType;

        public string ProgramCode;

        public string Provider;

        public string CITierLevel;

        public string ATPCOTierLevel;

        public string Indicators;

        public string Text;

        public string Banner;

        public string Tag;

        public string Tag2Char;

        public short TierPriority;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TierPrioritySpecified;
    }
}
