namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class AccountingTransactionSourceAncillaryServiceData2
    {
        public string CommercialName;

        public string RficCode;

        public string RficSubcode;

        public string SSRCode;

        [System.Xml.Serialization.XmlArrayItemAttribute("ProductTextDetailsItem", IsNullable = false)]
        public AncillaryServiceDataProductTextDetailsItem1[] ProductTextDetails;

        public string ProductText;

        public string OwningCarrierCode;

        public string SsimCode;

        public string BookingIndicator;

        public string Vendor;

        public string EMDType;

        public string EMDNumber;

        public string EMDCoupon;

        public AncillaryServiceETicketNumberUpdate2 ETicketNumber;

        public string ServiceFeeLineNumber;

        public bool DisplayOnlyIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayOnlyIndicatorSpecified;

        public string ConsumptionIndicator;

        public string PresentTo;

        public string AtCity;

        public string Endorsements;

        public string StationIndicator;

        public string ServiceCity;

        public string ServiceCityDestination;

        public string ServiceType;

        public AncillaryServiceDataRuleSet2 RuleSet;

        public AncillaryServiceDataOriginalPrice2 OriginalPrice;

        public sbyte NewMiscIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewMiscIndicatorSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Segments")]
        public SegmentOrTravelPortion2[] Segments;
    }
}
