namespace webservices.amadeus
{
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class HotelRatePlanTypeRatePlanShoulder
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SellableProduct", IsNullable = false)]
        public SellableProductsTypeSellableProduct[] SellableProducts;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShoulderRPH;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long PreShoulderSellLimit;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreShoulderSellLimitSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long PostShoulderSellLimit;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostShoulderSellLimitSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreShoulderStartDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostShoulderEndDate;
    }
}
