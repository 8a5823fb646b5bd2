using System;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
[System.Xml.Serialization.XmlRootAttribute("ProductDetails", Namespace = "http://services.sabre.com/sp/pd/v3_5", IsNullable = false)]
public partial class ProductDetails2 : ProductDetailsType2
{
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProductDetailsType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class ProductDetailsType2
{
    /// <remarks/>
    public ProductNameType2 ProductName;

    /// <remarks/>
    public ProductDetailsTypeHotel Hotel;

    /// <remarks/>
    public ProductDetailsTypeLodging Lodging;

    /// <remarks/>
    public GroundTransportationType2 GroundTransportation;

    /// <remarks/>
    public RailType3 Rail;

    /// <remarks/>
    public TourType3 Tour;

    /// <remarks/>
    public AirType4 Air;

    /// <remarks/>
    public VisaType2 Visa;

    /// <remarks/>
    public VehicleType2 Vehicle;

    /// <remarks/>
    public SkiType2 Ski;

    /// <remarks/>
    public OtherType2 Other;

    /// <remarks/>
    public InsuranceType3 Insurance;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ExternalSystemReference")]
    public ExternalSystemReferenceType2[] ExternalSystemReference;

    /// <remarks/>
    public ProductDetailsTypeTransactionInfo2 TransactionInfo;

    /// <remarks/>
    public ProductDetailsTypeBillingInfo2 BillingInfo;

    /// <remarks/>
    public CO2ValueType2 CO2Value;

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
