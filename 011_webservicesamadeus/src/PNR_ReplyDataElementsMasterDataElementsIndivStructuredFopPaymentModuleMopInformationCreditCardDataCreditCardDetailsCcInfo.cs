namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_11_3_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNR_ReplyDataElementsMasterDataElementsIndivStructuredFopPaymentModuleMopInformationCreditCardDataCreditCardDetailsCcInfo
    {

        public string vendorCode;

        public string vendorCodeSubType;

        public string cardNumber;

        public string securityId;

        public string expiryDate;

        public string startDate;

        public string endDate;

        public string ccHolderName;

        public string issuingBankName;

        public string cardCountryOfIssuance;

        public decimal issueNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool issueNumberSpecified;

        public string issuingBankLongName;

        public string track1;

        public string track2;

        public string track3;

        public string pinCode;

        public string rawTrackData;
    }
}
