using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [XmlType(TypeName = "ConversionRateDetailsTypeI_179848C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true, ElementName = "ConversionRateDetailsTypeI_179848C")]
    public class ConversionRateDetailsTypeI_179848C1
    {
        public string conversionType;
        public string currency;
        public string rate;

        public string convertedAmountLink;
        public string taxQualifier;
    }
}
