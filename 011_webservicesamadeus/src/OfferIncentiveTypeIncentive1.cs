using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;


namespace webservices.amadeus
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace=@"http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class OfferIncentiveTypeIncentive1
    {
        public string OfferCodeID;
        
        public OfferIncentiveTypeIncentiveExpirationDate1 ExpirationDate;
        
        public OfferIncentiveTypeIncentiveOfferSubCode1 OfferSubCode;
        
        [XmlElement(DataType=@"positiveInteger")]
        public string AvailableUnits;
        
        public OfferIncentiveTypeIncentiveDiscountLevel1 DiscountLevel;
        
        public AugmentationPoint1 AugmentationPoint;
        
        [XmlAttribute(DataType=@"token")]
        public string refs;
    }
}
