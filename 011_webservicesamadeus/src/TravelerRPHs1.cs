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
    [XmlType(TypeName = "TravelerRPHs", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("TravelerRPHs", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class TravelerRPHs1
    {
        [XmlElement("TravelerRPH")] public TravelerRPHsTravelerRPH1[] TravelerRPH;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class TravelerRPHsTravelerRPH1
    {
        [XmlAttribute] public string RPH;
    }
}
