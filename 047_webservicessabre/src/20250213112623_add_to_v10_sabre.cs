namespace webservices.sabre
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/baggage/v03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/merch/baggage/v03", IsNullable=true)]
    public class BaggageFeeCalculationForPieceSystem
    {
        
        /// <remarks/>
        public bool WithinPieceAllowance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string AllowedBagTypeAncillaryRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string AirExtraRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ChargeRef;
        
        /// <remarks/>
        public BaggageFeeCalculationForWeightSystem ExcessWeightChargesForIndividualPiece;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/baggage/v03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/merch/baggage/v03", IsNullable=true)]
    public class BaggageFeeCalculationForWeightSystem
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string AirExtraRef;
        
        /// <remarks/>
        public BaggageFeeCalculationForWeightSystemExcessWeightCharge ExcessWeightCharge;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/merch/baggage/v03")]
    public class BaggageFeeCalculationForWeightSystemExcessWeightCharge
    {
        [System.Xml.Serialization.XmlElementAttribute("ExcessWeight")]
        public Weight[] ExcessWeight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string ancillaryRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/baggage/v03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/merch/baggage/v03", IsNullable=true)]
    public class BaggagePreviouslyCheckedIn
    {
        public string BagTagNr;

        [System.Xml.Serialization.XmlElementAttribute("AirExtraId")]
        public string[] AirExtraId;
        
        /// <remarks/>
        public string CarrierCode;
        
        /// <remarks/>
        public string Destination;
    }
    
}
