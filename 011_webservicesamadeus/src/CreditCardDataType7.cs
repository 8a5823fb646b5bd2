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
    [XmlType(TypeName = "CreditCardDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("CreditCardDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class CreditCardDataType7
    {
        public CreditCardInformationType7 ccInfo;
    }
}
