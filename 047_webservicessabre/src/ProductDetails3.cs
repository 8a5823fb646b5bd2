using System;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_11")]
[System.Xml.Serialization.XmlRootAttribute("ProductDetails", Namespace = "http://services.sabre.com/res/or/v1_11", IsNullable = false)]
public partial class ProductDetails3 : ProductDetailsType3
{
}

#if false // repeats: ProductDetailsType3 stands again in ClassesSabre.cs, where it is built
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProductDetailsType", Namespace = "http://services.sabre.com/res/or/v1_11")]
[System.Xml.Serialization.XmlRootAttribute("ProductDetailsType", Namespace = "http://services.sabre.com/res/or/v1_11", IsNullable = true)]
public partial class ProductDetailsType3
{
    /// <remarks/>
    public ProductNameType3 ProductName;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Air", typeof(AirType5))]
    [System.Xml.Serialization.XmlElementAttribute("GroundTransportation", typeof(GroundTransportationType3))]
    [System.Xml.Serialization.XmlElementAttribute("Hotel", typeof(HotelProductType2))]
    [System.Xml.Serialization.XmlElementAttribute("Insurance", typeof(InsuranceType4))]
    [System.Xml.Serialization.XmlElementAttribute("Other", typeof(OtherType3))]
    [System.Xml.Serialization.XmlElementAttribute("Rail", typeof(RailType4))]
    [System.Xml.Serialization.XmlElementAttribute("Ski", typeof(SkiType3))]
    [System.Xml.Serialization.XmlElementAttribute("Tour", typeof(TourType5))]
    [System.Xml.Serialization.XmlElementAttribute("Vehicle", typeof(VehicleType3))]
    [System.Xml.Serialization.XmlElementAttribute("Visa", typeof(VisaType3))]
    public object Item;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ExternalSystemReference")]
    public ExternalSystemReferenceType3[] ExternalSystemReference;

    /// <remarks/>
    public ProductDetailsTypeTransactionInfo3 TransactionInfo;

    /// <remarks/>
    public ProductDetailsTypeBillingInfo3 BillingInfo;

    /// <remarks/>
    public CO2ValueType3 CO2Value;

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
#endif
