using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class ProductDetailsTypeHotel
{
    /// <remarks/>
    public ProductDetailsTypeHotelReservation Reservation;

    /// <remarks/>
    public ProductDetailsTypeHotelAdditionalInformation AdditionalInformation;

    /// <remarks/>
    public string SegmentText;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("TextLine", IsNullable = false)]
    public string[] RateDescription;

    /// <remarks/>
    public ProductDetailsTypeHotelHotelPolicy HotelPolicy;

    /// <remarks/>
    public string SupplementalInformation;

    /// <remarks/>
    public ProductDetailsTypeHotelPricingElements PricingElements;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string index;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public short sequence;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sequenceSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool isPast;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isPastSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class ProductDetailsTypeHotelAdditionalInformation
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ConfirmationNumber")]
    public ProductDetailsTypeHotelAdditionalInformationConfirmationNumber[] ConfirmationNumber;

    /// <remarks/>
    public ProductDetailsTypeHotelAdditionalInformationAddress Address;

    /// <remarks/>
    public ProductDetailsTypeHotelAdditionalInformationContactNumbers ContactNumbers;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CancelPenaltyPolicyCode")]
    public string[] CancelPenaltyPolicyCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CustLoyaltyMembershipID")]
    public string[] CustLoyaltyMembershipID;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IDNumber")]
    public string[] IDNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CorporateIDNumber")]
    public string[] CorporateIDNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;

    /// <remarks/>
    public ProductDetailsTypeHotelAdditionalInformationCommission Commission;

    /// <remarks/>
    public bool WrittenConfirmation;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WrittenConfirmationSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class ProductDetailsTypeHotelAdditionalInformationAddress
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
    public string[] AddressLine;

    /// <remarks/>
    public string CountryCode;

    /// <remarks/>
    public string City;

    /// <remarks/>
    public string State;

    /// <remarks/>
    public string ZipCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class ProductDetailsTypeHotelAdditionalInformationCommission
{
    /// <remarks/>
    public string Indicator;

    /// <remarks/>
    public string PerNight;

    /// <remarks/>
    public string Text;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class ProductDetailsTypeHotelAdditionalInformationConfirmationNumber
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool DirectConnect;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;

    public ProductDetailsTypeHotelAdditionalInformationConfirmationNumber()
    {
        this.DirectConnect = false;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class ProductDetailsTypeHotelAdditionalInformationContactNumbers
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PhoneNumber")]
    public string[] PhoneNumber;

    /// <remarks/>
    public string FaxNumber;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class ProductDetailsTypeHotelHotelPolicy
{
    /// <remarks/>
    public string DepositPolicy;

    /// <remarks/>
    public string GuaranteePolicy;

    /// <remarks/>
    public string LateArrivalPolicy;

    /// <remarks/>
    public string LateDeparturePolicy;

    /// <remarks/>
    public string CancellationPolicy;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("CancelPolicyInfo", IsNullable = false)]
    public ProductDetailsTypeHotelHotelPolicyCancelPolicyInfo[] CancellationPolicyInfoList;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("TextLine", IsNullable = false)]
    public string[] AdditionalPolicy;

    /// <remarks/>
    public ProductDetailsTypeHotelHotelPolicyCheckInCheckOutPolicy CheckInCheckOutPolicy;
}
