using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace SoapWebServices.Telvonia.JallaNex;

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "SourceStdAttributes", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("SourceStdAttributes", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class SourceStdAttributes77
{

    /// <remarks/>
    [XmlAttribute("Source")]
    public string Source;

    /// <remarks/>
    [XmlAttribute("Version")]
    public string Version;

    /// <remarks/>
    [XmlAttribute("TimeStamp")]
    public DateTime TimeStamp;

    /// <remarks/>
    [XmlIgnore()]
    public bool TimeStampSpecified;

    /// <remarks/>
    [XmlAttribute("TransactionIdentifier")]
    public string TransactionIdentifier;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "SegmentIDRef", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("SegmentIDRef", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class SegmentIDRef86
{

    /// <remarks/>
    [XmlAttribute("OFFPoint")]
    public string OFFPoint;

    /// <remarks/>
    [XmlAttribute("ONPoint")]
    public string ONPoint;

    /// <remarks/>
    [XmlAttribute("RefType")]
    public string RefType;
}
