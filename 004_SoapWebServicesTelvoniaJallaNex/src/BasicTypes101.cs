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
[XmlType(TypeName = "DerivationType", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("DerivationType", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class DerivationType76
{

    /// <remarks/>
    [XmlElement("Account", typeof(string))]
    [XmlElement("Certificate", typeof(DerivationTypeCertificate76))]
    [XmlElement("Contract", typeof(string))]
    [XmlElement("Discount", typeof(DerivationTypeDiscount76))]
    [XmlElement("PromoCode", typeof(string))]
    [XmlElement("TourCode", typeof(DerivationTypeTourCode76))]
    [XmlChoiceIdentifier("ItemsElementName")]
    public object[] Items;

    /// <remarks/>
    [XmlElement("ItemsElementName")]
    [XmlIgnore()]
    public ItemsChoiceType92[] ItemsElementName;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public class DerivationTypeCertificateProgramName76
{

    /// <remarks/>
    [XmlAttribute("Type")]
    public string Type;

    /// <remarks/>
    [XmlText()]
    public string Value;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public class DerivationTypeCertificateHolder76
{

    /// <remarks/>
    [XmlAttribute("OwnerID")]
    public string OwnerID;

    /// <remarks/>
    [XmlAttribute("IATA")]
    public string IATA;

    /// <remarks/>
    [XmlAttribute("CorpID")]
    public string CorpID;

    /// <remarks/>
    [XmlAttribute("FQTVNumber")]
    public string FQTVNumber;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CertificateType", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("CertificateType", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class CertificateType76
{

    /// <remarks/>
    [XmlElement("Number")]
    public string Number;

    /// <remarks/>
    [XmlElement("IssuingAirline")]
    public string IssuingAirline;

    /// <remarks/>
    [XmlElement("ProgramName")]
    public CertificateTypeProgramName76 ProgramName;

    /// <remarks/>
    [XmlElement("CertificateName")]
    public string CertificateName;

    /// <remarks/>
    [XmlElement("CreditsUsed", DataType = "integer")]
    public string CreditsUsed;

    /// <remarks/>
    [XmlElement("Holder")]
    public CertificateTypeHolder76 Holder;

    /// <remarks/>
    [XmlElement("SegmentIDRef")]
    public SegmentIDRef176[] SegmentIDRef;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public class CertificateTypeProgramName76
{

    /// <remarks/>
    [XmlAttribute("Type")]
    public string Type;

    /// <remarks/>
    [XmlText()]
    public string Value;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public class CertificateTypeHolder76
{

    /// <remarks/>
    [XmlAttribute("OwnerID")]
    public string OwnerID;

    /// <remarks/>
    [XmlAttribute("IATA")]
    public string IATA;

    /// <remarks/>
    [XmlAttribute("CorpID")]
    public string CorpID;

    /// <remarks/>
    [XmlAttribute("FQTVNumber")]
    public string FQTVNumber;

    /// <remarks/>
    [XmlText()]
    public string Value;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("SegmentIDRef", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = false)]
public class SegmentIDRef176
{

    /// <remarks/>
    [XmlAttribute("ONPoint")]
    public string ONPoint;

    /// <remarks/>
    [XmlAttribute("OFFPoint")]
    public string OFFPoint;

    /// <remarks/>
    [XmlAttribute("RefType")]
    public string RefType;

    /// <remarks/>
    [XmlText()]
    public string Value;
}
