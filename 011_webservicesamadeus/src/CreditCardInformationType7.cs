using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CreditCardInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("CreditCardInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class CreditCardInformationType7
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
        [XmlElement(DataType = "integer")]
        public string issueNumber;
        public string issuingBankLongName;
        public string track1;
        public string track2;
        public string track3;
        public string pinCode;
        public string rawTrackData;
    }
}
