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
    [XmlTypeAttribute(TypeName="BagOfferAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class BagOfferAssocType9 {
        
        public AssociatedPassenger9 AssociatedPassenger;
        
        public ApplicableFlight9 ApplicableFlight;
        
        public OfferDetailAssociation9 OfferDetailAssociation;
        
        public BagDetailAssociation9 BagDetailAssociation;
        
        public AssociatedService9 AssociatedService;
        
        public OtherAssociation9 OtherAssociation;
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [XmlRootAttribute("AssociatedPassenger", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public class AssociatedPassenger9: PassengerInfoAssocType9 {
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PassengerInfoAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class PassengerInfoAssocType9 {
        
        [XmlElementAttribute("AllPassengerInd", typeof(bool))]
        [XmlElementAttribute("PassengerReferences", typeof(string), DataType="token")]
        public object[] Items;
    }
}
