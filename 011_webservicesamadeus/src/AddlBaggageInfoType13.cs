namespace webservices.amadeus {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AddlBaggageInfoType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AddlBaggageInfoType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class AddlBaggageInfoType13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllowableBag")]
        public AddlBaggageInfoTypeAllowableBag13[] AllowableBag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BagCharge")]
        public AddlBaggageInfoTypeBagCharge13[] BagCharge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowableBag")]
        public AddlBaggageInfoTypeCarryOnAllowableBag13[] CarryOnAllowableBag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarryOnChargeableBag")]
        public AddlBaggageInfoTypeCarryOnChargeableBag13[] CarryOnChargeableBag;
        
        /// <remarks/>
        public AddlBaggageInfoTypeCarryOnFree13 CarryOnFree;
        
        /// <remarks/>
        public AddlBaggageInfoTypeCheckedFree13 CheckedFree;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckedChargeableBag")]
        public AddlBaggageInfoTypeCheckedChargeableBag13[] CheckedChargeableBag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxFreeBagDim;
    }
}
