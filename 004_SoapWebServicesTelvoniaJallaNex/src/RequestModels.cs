using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

#pragma warning disable 1591

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ")]
[XmlRoot("FlxTransaction", Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ", IsNullable = false)]
public class FlxTransaction58
{
    public String Context;
    public TicketRefundVoidRQ TicketRefundVoidRQ;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ", IsNullable = false)]
public class TicketRefundVoidRQ
{
    public SaleInfo99 SaleInfo;
    public String IATA;
    public String PseudoCityCode;
    public String TicketNumber;
    public String RecordLocator;

    [XmlAttribute]
    public String Version;

    [XmlAttribute]
    public DateTime TimeStamp;

    [XmlIgnore]
    public Boolean TimeStampSpecified;

    [XmlAttribute]
    public String TransactionIdentifier;

    [XmlAttribute]
    public String PrimaryLangID;

    [XmlAttribute]
    public String AltLangID;

    [XmlAttribute]
    public String TargetSystem;

    [XmlAttribute]
    public String TargetSystemName;

    [XmlAttribute]
    public String ApplicationID;

    [XmlAttribute]
    public String CorrelationID;

    [XmlAttribute]
    public String version;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ")]
[XmlRoot("SaleInfo", Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ", IsNullable = false)]
public class SaleInfo99
{
    public String CityCode;
    public CountryCode98 CountryCode;
    public SaleInfoCurrencyCode97 CurrencyCode;
    public Identification97 Identification;
    public String Channel;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ")]
[XmlRoot("CountryCode", Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ", IsNullable = false)]
public class CountryCode98
{
    [XmlAttribute]
    public String TaxDesignator;

    [XmlText]
    public String Value;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ")]
[XmlRoot("Identification", Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ", IsNullable = false)]
public class Identification97
{
    public IdentificationRequestorInfo97 RequestorInfo;
    [XmlElement("AggregatorInfo")]
    public IdentificationAggregatorInfo97[] AggregatorInfo;
    public IdentificationExternalAuthenticationData96 ExternalAuthenticationData;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ")]
public class IdentificationRequestorInfo97
{
    public IdentificationRequestorInfoUserInfo97 UserInfo;
    public IdentificationRequestorInfoAccountInfo97 AccountInfo;
    public IdentificationRequestorInfoSourceInfo97 SourceInfo;

    [XmlAttribute]
    public String RequestorID;

    [XmlAttribute]
    public String RequestorIATA;

    [XmlAttribute]
    public String RequestorTIDS;

    [XmlAttribute]
    public String ReportingAgency;

    [XmlAttribute]
    public String DocStock;

    [XmlAttribute]
    public String RequestorName;

    [XmlAttribute]
    public String RequestorPW;

    [XmlAttribute]
    public String RequestorType;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ")]
public class IdentificationRequestorInfoUserInfo97
{
    [XmlAttribute]
    public String UserID;

    [XmlAttribute]
    public String UserRole;

    [XmlAttribute]
    public String UserPW;

    [XmlAttribute]
    public String DutyCode;

    [XmlAttribute]
    public String SignOn;

    [XmlAttribute]
    public String LNIATA;

    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public String DepartmentCode;

    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "integer")]
    public String Department;

    [XmlText]
    public String Value;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ")]
public class IdentificationRequestorInfoAccountInfoAccountUserInfo97
{
    [XmlAttribute]
    public String AccountUserID;

    [XmlText]
    public String Value;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRQ")]
public class IdentificationAggregatorInfo97
{
    public IdentificationAggregatorInfoSourceInfo97 SourceInfo;

    [XmlAttribute]
    public String AggregatorID;

    [XmlAttribute]
    public String AggregatorPW;

    [XmlAttribute]
    public String AggregatorType;
}
