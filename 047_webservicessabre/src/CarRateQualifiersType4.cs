using System;

namespace webservices.sabre;

[System.Xml.Serialization.XmlTypeAttribute(TypeName="CarRateQualifiersType", Namespace="http://services.sabre.com/res/or/v1_11")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class CarRateQualifiersType4 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("ID", IsNullable=false)]
    public string[] Corporate;
    
    /// <remarks/>
    public CarRateQualifiersTypeCustLoyalty3 CustLoyalty;
    
    /// <remarks/>
    public CarRateQualifiersTypeGuaranteePrepaid3 GuaranteePrepaid;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Number", IsNullable=false)]
    public string[] ID;
    
    /// <remarks/>
    public CarRateQualifiersTypePromotion3 Promotion;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RateCode")]
    public string[] RateCode;
    
    /// <remarks/>
    public CarRateQualifiersTypeTourCode3 TourCode;
    
    /// <remarks/>
    public CarRateQualifiersTypeVehiclePreferences6 VehiclePreferences;
    
    /// <remarks/>
    public CarRateQualifiersTypeLocationPreferences3 LocationPreferences;
    
    /// <remarks/>
    public CarRateQualifiersTypeVendorPreferences3 VendorPreferences;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Preference", IsNullable=false)]
    public CarRateQualifiersTypePreference3[] SpecialEquipmentPreferences;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ccRate;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool commission;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool commissionSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string currencyCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string mileagePlan;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool rateAssured;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool rateAssuredSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rateCategory;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ratePlan;
}
