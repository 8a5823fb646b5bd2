using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "SpecialRequestType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("SpecialRequestType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class SpecialRequestType1
    {
        [XmlElement("SpecialRequest")]
        public SpecialRequestTypeSpecialRequest1[] SpecialRequest;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class SpecialRequestTypeSpecialRequest1 : ParagraphType1
    {
        [XmlAttribute] public string RequestCode;

        [XmlAttribute] public string CodeContext;

        [XmlAttribute] public long NumberOfUnits;

        [XmlIgnore] public bool NumberOfUnitsSpecified;
    }
}
