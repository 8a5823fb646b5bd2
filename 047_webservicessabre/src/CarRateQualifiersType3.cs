using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName = "CarRateQualifiersType", Namespace = "http://services.sabre.com/sp/eab/v3_10")]
public class CarRateQualifiersType3
{
    [XmlArrayItem("ID", IsNullable = false)]
    public string[]? Corporate;

    public CarRateQualifiersTypeCustLoyalty2? CustLoyalty;

    public CarRateQualifiersTypeGuaranteePrepaid2? GuaranteePrepaid;

    [XmlArrayItem("Number", IsNullable = false)]
    public string[]? ID;

    public CarRateQualifiersTypePromotion2? Promotion;

    [XmlElement("RateCode")]
    public string[]? RateCode;

    public CarRateQualifiersTypeTourCode2? TourCode;

    public CarRateQualifiersTypeVehiclePreferences4? VehiclePreferences;

    public CarRateQualifiersTypeLocationPreferences2? LocationPreferences;

    public CarRateQualifiersTypeVendorPreferences2? VendorPreferences;

    [XmlArrayItem("Preference", IsNullable = false)]
    public CarRateQualifiersTypePreference2[]? SpecialEquipmentPreferences;

    [XmlAttribute]
    public string? ccRate;

    [XmlAttribute]
    public bool commission;

    [XmlIgnore()]
    public bool commissionSpecified;

    [XmlAttribute]
    public string? currencyCode;

    [XmlAttribute]
    public string? mileagePlan;

    [XmlAttribute]
    public bool rateAssured;

    [XmlIgnore()]
    public bool rateAssuredSpecified;

    [XmlAttribute]
    public string? rateCategory;

    [XmlAttribute]
    public string? ratePlan;
}
