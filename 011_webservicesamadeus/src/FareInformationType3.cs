using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [XmlType(TypeName = "FareInformationType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true, ElementName = "FareInformationType")]
    public class FareInformationType3
    {
        public string valueQualifier;

        [XmlElement(DataType = "integer")]
        public string value;

        public FareDetailsType_193037C1 fareDetails;

        public string identityNumber;

        public FareTypeGroupingInformationType3 fareTypeGrouping;

        public string rateCategory;
    }
}
