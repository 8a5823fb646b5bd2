using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {
    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class InvDiscrepencyAlertTypeAlternateOffers9 {
        
        [XmlElementAttribute(DataType="positiveInteger")]
        public string TotalOfferQuantity;
        
        public AirlineID_Type9 Owner;
        
        [XmlElementAttribute("AlternateOffer")]
        public InvDiscrepencyAlertTypeAlternateOffersAlternateOffer9[] AlternateOffer;
    }
}
