namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HotelInfoType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class HotelInfoType1 {

        [System.Xml.Serialization.XmlArrayItemAttribute("TierLabel", IsNullable=false)]
        public TierLabelsTierLabel1[] TierLabels;

        public LocationInfo1 LocationInfo;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Amenity1[] Amenities;

        [System.Xml.Serialization.XmlArrayItemAttribute("PropertyType", IsNullable=false)]
        public PropertyTypeInfoPropertyType1[] PropertyTypeInfo;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HotelInfoTypeCodeContext1 CodeContext;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeContextSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GlobalChainCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SabreRating;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChainName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierChainCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceHotelCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Ordinal;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrdinalSpecified;
    }
}
