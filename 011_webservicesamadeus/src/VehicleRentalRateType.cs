namespace webservices.amadeus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class VehicleRentalRateType
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RateDistance")]
        public VehicleRentalRateTypeRateDistance[] RateDistance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("VehicleCharge", IsNullable=false)]
        public VehicleChargePurposeType[] VehicleCharges;
        
        /// <remarks/>
        public VehicleRentalRateTypeRateQualifier RateQualifier;
        
        /// <remarks/>
        public VehicleRentalRateTypeRateRestrictions RateRestrictions;
        
        /// <remarks/>
        public VehicleRentalRateTypeRateGuarantee RateGuarantee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PickupReturnRule")]
        public VehicleRentalRateTypePickupReturnRule[] PickupReturnRule;
        
        /// <remarks/>
        public NoShowFeeType NoShowFeeInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QuoteID;
    }
}
