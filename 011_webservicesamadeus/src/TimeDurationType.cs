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
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class TimeDurationType
    {
        [XmlAttribute(DataType = "duration")] public string Minimum;

        [XmlAttribute(DataType = "duration")] public string Maximum;

        [XmlText(DataType = "duration")] public string Value;
    }
}
