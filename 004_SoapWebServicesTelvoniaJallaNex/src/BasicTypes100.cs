using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace SoapWebServices.Telvonia.JallaNex;

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("RequestForCarLocation", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class RequestForCarLocation76
{

    /// <remarks/>
    [XmlElement("CityCode")]
    public string CityCode;

    /// <remarks/>
    [XmlElement("Category")]
    public string Category;

    /// <remarks/>
    [XmlElement("Number")]
    public string Number;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlInclude(typeof(Media76))]
[XmlType(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("MediaType", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class MediaType76
{

    /// <remarks/>
    [XmlElement("Url")]
    public string Url;

    /// <remarks/>
    [XmlElement("Width")]
    public MediaTypeWidth76 Width;

    /// <remarks/>
    [XmlElement("Height")]
    public MediaTypeHeight76 Height;

    /// <remarks/>
    [XmlElement("Type")]
    public MediaTypeType76 Type;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public class MediaTypeWidth76
{

    /// <remarks/>
    [XmlAttribute("Unit")]
    public MediaSizeUnitType76 Unit;

    /// <remarks/>
    [XmlText()]
    public int Value;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public class MediaTypeHeight76
{

    /// <remarks/>
    [XmlAttribute("Unit")]
    public MediaSizeUnitType76 Unit;

    /// <remarks/>
    [XmlText()]
    public int Value;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "Media", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("Media", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class Media76 : MediaType76
{

    /// <remarks/>
    [XmlElement("Preview")]
    public MediaType76[] Preview;

    /// <remarks/>
    [XmlElement("Description")]
    public string Description;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "MarketingDataType", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("MarketingDataType", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class MarketingDataType76
{

    /// <remarks/>
    [XmlElement("MediaContent")]
    public MarketingDataTypeMediaContent228 MediaContent;

    /// <remarks/>
    [XmlArray("Message")]
    [XmlArrayItem("Text", IsNullable = false)]
    public string[] Message;

    /// <remarks/>
    [XmlAttribute("Source")]
    public string Source;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public class MarketingDataTypeMediaContent228
{

    /// <remarks/>
    [XmlArray("Images")]
    [XmlArrayItem("Image", IsNullable = false)]
    public MarketingDataTypeMediaContentImage152[] Images;

    /// <remarks/>
    [XmlArray("MediaLinks")]
    [XmlArrayItem("Link", IsNullable = false)]
    public MarketingDataTypeMediaContentLink76[] MediaLinks;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public class MarketingDataTypeMediaContentImage152
{

    /// <remarks/>
    [XmlElement("Height")]
    public MarketingDataTypeMediaContentImageHeight76 Height;

    /// <remarks/>
    [XmlElement("Width")]
    public MarketingDataTypeMediaContentImageWidth76 Width;

    /// <remarks/>
    [XmlElement("ImageData")]
    public string ImageData;

    /// <remarks/>
    [XmlArray("ImageText")]
    [XmlArrayItem("Text", IsNullable = false)]
    public string[] ImageText;

    /// <remarks/>
    [XmlAttribute("ImageID")]
    public string ImageID;

    /// <remarks/>
    [XmlAttribute("Caption")]
    public string Caption;

    /// <remarks/>
    [XmlAttribute("Symbology")]
    public string Symbology;

    /// <remarks/>
    [XmlAttribute("Encoding")]
    public string Encoding;

    /// <remarks/>
    [XmlAttribute("Format")]
    public string Format;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public class MarketingDataTypeMediaContentImageHeight76
{

    /// <remarks/>
    [XmlAttribute("Unit")]
    public string Unit;

    /// <remarks/>
    [XmlText()]
    public int Value;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public class MarketingDataTypeMediaContentImageWidth76
{

    /// <remarks/>
    [XmlAttribute("Unit")]
    public string Unit;

    /// <remarks/>
    [XmlText()]
    public int Value;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public class MarketingDataTypeMediaContentLink76
{

    /// <remarks/>
    [XmlAttribute("LinkID")]
    public string LinkID;

    /// <remarks/>
    [XmlAttribute("Caption")]
    public string Caption;

    /// <remarks/>
    [XmlAttribute("Type")]
    public string Type;
}
