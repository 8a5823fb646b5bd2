using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "ServiceRefType", Namespace = "http://services.sabre.com/res/or/v1_14")]
[XmlRootAttribute("ServiceRefType", Namespace = "http://services.sabre.com/res/or/v1_14", IsNullable = true)]
public class ServiceRefType2
{
    /// <remarks/>
    [XmlElementAttribute("Description")]
    public ServiceRefTypeDescription1[] Description;

    /// <remarks/>
    [XmlArrayItemAttribute("PassengerRef", IsNullable = false)]
    public ServiceRefTypePassengerRef1[] PassengerReferences;

    /// <remarks/>
    public string Accommodation;

    /// <remarks/>
    public string Occupancy;

    /// <remarks/>
    public int NoOfServices;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool NoOfServicesSpecified;

    /// <remarks/>
    public string TravellerAllocation;

    /// <remarks/>
    public PriceType1 ServicePrice;

    /// <remarks/>
    public string StealBoarding;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string productCategory;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string productType;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string vendorCode;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string statusCode;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string previousStatusCode;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string startPoint;

    /// <remarks/>
    [XmlAttributeAttribute]
    public System.DateTime startDateTime;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool startDateTimeSpecified;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string endPoint;

    /// <remarks/>
    [XmlAttributeAttribute]
    public System.DateTime endDateTime;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool endDateTimeSpecified;

    /// <remarks/>
    [XmlAttributeAttribute]
    public bool normalizedIndicator;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool normalizedIndicatorSpecified;

    /// <remarks/>
    [XmlAttributeAttribute(DataType = "integer")]
    public string numberInParty;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string vendorName;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string supplierName;

    /// <remarks/>
    [XmlAttributeAttribute]
    public string supplierCode;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string id;
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public class ServiceRefTypeDescription1
{
    /// <remarks/>
    [XmlAttributeAttribute]
    public string lang;

    /// <remarks/>
    [XmlText()]
    public string Value;
}
