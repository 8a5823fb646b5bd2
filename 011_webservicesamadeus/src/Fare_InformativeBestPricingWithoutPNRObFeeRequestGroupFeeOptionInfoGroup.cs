using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
#pragma warning disable 1591

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public class Fare_InformativeBestPricingWithoutPNRObFeeRequestGroupFeeOptionInfoGroup {
        
        public Fare_InformativeBestPricingWithoutPNRObFeeRequestGroupFeeOptionInfoGroupFeeTypeInfo feeTypeInfo;
        
        [XmlArrayItemAttribute("monetaryDetails", IsNullable=false)]
        public Fare_InformativeBestPricingWithoutPNRObFeeRequestGroupFeeOptionInfoGroupMonetaryDetails[] rateTaxInfo;
        
        [XmlElementAttribute("feeDetailsInfoGroup")]
        public Fare_InformativeBestPricingWithoutPNRObFeeRequestGroupFeeOptionInfoGroupFeeDetailsInfoGroup[] feeDetailsInfoGroup;
    }
    #pragma warning restore 1591
}
