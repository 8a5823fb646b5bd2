namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "MealIncludedType",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class MealIncludedType1
{
    [System.Xml.Serialization.XmlAttributeAttribute()] public bool Breakfast;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool BreakfastSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public bool Lunch;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool LunchSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public bool Dinner;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool DinnerSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public bool MealPlanIndicator;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool MealPlanIndicatorSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string MealPlanCode;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int GuestCount;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool GuestCountSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
    public System.DateTime StartDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool StartDateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
    public System.DateTime EndDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool EndDateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int NumberOfNights;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool NumberOfNightsSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public decimal Amount;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AmountSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string CurrencyCode;
}
