using System;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/eab/v3_10")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://services.sabre.com/sp/eab/v3_10", IsNullable = false)]
public partial class ProductDetails : ProductDetailsType
{
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/sp/eab/v3_10")]
public partial class ProductDetailsType
{
    /// <remarks/>
    public ProductNameType ProductName;

    /// <remarks/>
    public HotelProductType Hotel;

    /// <remarks/>
    public GroundTransportationType GroundTransportation;

    /// <remarks/>
    public RailType Rail;

    /// <remarks/>
    public TourType Tour;

    /// <remarks/>
    public AirType Air;

    /// <remarks/>
    public VisaType Visa;

    /// <remarks/>
    public VehicleType Vehicle;

    /// <remarks/>
    public SkiType Ski;

    /// <remarks/>
    public OtherType Other;

    /// <remarks/>
    public InsuranceType Insurance;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ExternalSystemReference")]
    public ExternalSystemReferenceType[] ExternalSystemReference;

    /// <remarks/>
    public ProductDetailsTypeTransactionInfo TransactionInfo;

    /// <remarks/>
    public ProductDetailsTypeBillingInfo BillingInfo;

    /// <remarks/>
    public CO2ValueType CO2Value;

    /// <remarks/>
    public string Comment;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string productCategory;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string productType;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string vendorCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string statusCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string previousStatusCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string startPoint;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime startDateTime;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool startDateTimeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string endPoint;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime endDateTime;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool endDateTimeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool normalizedIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool normalizedIndicatorSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string numberInParty;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string vendorName;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string supplierName;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string supplierCode;
}
