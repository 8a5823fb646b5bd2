using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [XmlType(TypeName = "ApplicationErrorInformationType_78543S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true, ElementName = "ApplicationErrorInformationType_78543S")]
    public class ApplicationErrorInformationType_78543S1
    {
        public ApplicationErrorInformationType6 applicationErrorDetail;
    }
}
