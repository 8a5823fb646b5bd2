using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DonationType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("DonationType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class DonationType1
    {
        public DonationTypeFrontOfficeInfo1 FrontOfficeInfo;

        public DonationTypeCreditCardInfo1 CreditCardInfo;

        public DonationTypeDonorInfo1 DonorInfo;

        [XmlAttribute(DataType = "language")]
        public string Language;

        [XmlAttribute]
        public DonationTypeGDS_ID1 GDS_ID;

        [XmlIgnore]
        public bool GDS_IDSpecified;

        [XmlAttribute]
        public bool AskForReceiptInd;

        [XmlAttribute]
        public string CountryCode;

        [XmlAttribute]
        public string StateCode;
    }
}
