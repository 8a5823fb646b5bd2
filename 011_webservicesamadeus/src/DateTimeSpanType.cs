using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B")]
[XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable = true)]
public class DateTimeSpanType
{
    [XmlElement("DateWindowRange", typeof(TimeInstantType))]
    [XmlElement("EndDateWindow", typeof(DateTimeSpanTypeEndDateWindow))]
    [XmlElement("StartDateWindow", typeof(DateTimeSpanTypeStartDateWindow))]
    public object[] Items;

    [XmlAttribute]
    public string Start;

    [XmlAttribute]
    public string Duration;

    [XmlAttribute]
    public string End;
}


[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B")]
[XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable = true)]
public class TimeInstantType
{
    [XmlAttribute(DataType = "duration")]
    public string WindowBefore;

    [XmlAttribute(DataType = "duration")]
    public string WindowAfter;

    [XmlAttribute]
    public bool CrossDateAllowedIndicator;

    [XmlIgnore()]
    public bool CrossDateAllowedIndicatorSpecified;

    [XmlText]
    public string Value;
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class DateTimeSpanTypeEndDateWindow
{
    [XmlAttribute]
    public string EarliestDate;

    [XmlAttribute]
    public string LatestDate;

    [XmlAttribute]
    public DayOfWeekType DOW;

    [XmlIgnore()]
    public bool DOWSpecified;
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class DateTimeSpanTypeStartDateWindow
{
    [XmlAttribute]
    public string EarliestDate;

    [XmlAttribute]
    public string LatestDate;

    [XmlAttribute]
    public DayOfWeekType DOW;

    [XmlIgnore()]
    public bool DOWSpecified;
}
