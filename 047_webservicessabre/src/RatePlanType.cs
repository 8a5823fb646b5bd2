namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    public partial class RatePlanType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)] public string[] RatePlanDescription;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RatePlanInclusionDescription", IsNullable=false)] public RatePlanInclusionDescriptionType[] RatePlanInclusions;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MealIncluded", IsNullable=false)] public MealIncludedType[] MealsIncluded;
        
        public RateInfoType RateInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string RatePlanName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string RatePlanCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string SupplierRatePlanCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute("RatePlanType")] public string RatePlanType1;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool PrepaidIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool PrepaidIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string RateAssured;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string RateKey;
    }
}
