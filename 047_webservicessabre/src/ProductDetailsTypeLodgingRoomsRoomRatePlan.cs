namespace webservices.sabre
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ProductDetailsTypeLodgingRoomsRoomRatePlan
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] RatePlanDescription;

        [System.Xml.Serialization.XmlArrayItemAttribute("RatePlanInclusionDescription", IsNullable = false)]
        public ProductDetailsTypeLodgingRoomsRoomRatePlanRatePlanInclusionDescription[] RatePlanInclusions;

        [System.Xml.Serialization.XmlArrayItemAttribute("MealIncluded", IsNullable = false)]
        public ProductDetailsTypeLodgingRoomsRoomRatePlanMealIncluded[] MealsIncluded;

        public ProductDetailsTypeLodgingRoomsRoomRatePlanRateInfo RateInfo;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RatePlanName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RatePlanCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierRatePlanCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RatePlanType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrepaidIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrepaidIndicatorSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateAssured;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateKey;
    }
}
