namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "RatePlanType",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class RatePlanType1
{
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
    public string[] RatePlanDescription;

    [System.Xml.Serialization.XmlArrayItemAttribute("RatePlanInclusionDescription", IsNullable = false)]
    public RatePlanInclusionDescriptionType1[] RatePlanInclusions;

    [System.Xml.Serialization.XmlArrayItemAttribute("MealIncluded", IsNullable = false)]
    public MealIncludedType1[] MealsIncluded;

    public RateInfoType1 RateInfo;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string RatePlanName;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string RatePlanCode;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string SupplierRatePlanCode;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string RatePlanType;

    [System.Xml.Serialization.XmlAttributeAttribute()] public bool PrepaidIndicator;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool PrepaidIndicatorSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string RateAssured;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string RateKey;
}
