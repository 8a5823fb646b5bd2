#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferIncentiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferIncentiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public class OfferIncentiveType3 {
        
        [System.Xml.Serialization.XmlElementAttribute("Incentive")]
        public OfferIncentiveTypeIncentive3[] Incentive;

        public OfferIncentiveType3() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class OfferIncentiveTypeIncentive3 {
        
        public string OfferCodeID;
        
        public OfferIncentiveTypeIncentiveExpirationDate3 ExpirationDate;
        
        public OfferIncentiveTypeIncentiveOfferSubCode3 OfferSubCode;
        
        public long AvailableUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailableUnitsSpecified;
        
        public OfferIncentiveTypeIncentiveDiscountLevel3 DiscountLevel;
        
        public AugmentationPoint3 AugmentationPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        public OfferIncentiveTypeIncentive3() {
        }
    }
}

#pragma warning restore 1591
