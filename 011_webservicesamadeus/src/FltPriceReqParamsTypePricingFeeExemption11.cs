namespace webservices.amadeus
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class FltPriceReqParamsTypePricingFeeExemption11 : AssociatedObjectBaseType11
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FltPriceReqParamsTypePricingFeeExemptionFee11[] Fee;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode11[] CountryCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;

        /// <remarks/>
        public string GovernmentBody;
    }
}
