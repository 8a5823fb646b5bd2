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
    [XmlType(TypeName = "CreditCardDataGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("CreditCardDataGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class CreditCardDataGroupType7
    {
        public CreditCardDataType7 creditCardDetails;
        [XmlElement("fortknoxIds")]
        public ReferenceInformationTypeI_79009S3[] fortknoxIds;
        public AddressType7 cardHolderAddress;
    }
}
