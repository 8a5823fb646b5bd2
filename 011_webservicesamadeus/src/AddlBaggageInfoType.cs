namespace webservices.amadeus {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddlBaggageInfoType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllowableBag")]
        public AddlBaggageInfoTypeAllowableBag[] AllowableBag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BagCharge")]
        public AddlBaggageInfoTypeBagCharge[] BagCharge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowableBag")]
        public AddlBaggageInfoTypeCarryOnAllowableBag[] CarryOnAllowableBag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarryOnChargeableBag")]
        public AddlBaggageInfoTypeCarryOnChargeableBag[] CarryOnChargeableBag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public AddlBaggageInfoTypeCarryOnFree CarryOnFree;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public AddlBaggageInfoTypeCheckedFree CheckedFree;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckedChargeableBag")]
        public AddlBaggageInfoTypeCheckedChargeableBag[] CheckedChargeableBag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxFreeBagDim;
    }
}
