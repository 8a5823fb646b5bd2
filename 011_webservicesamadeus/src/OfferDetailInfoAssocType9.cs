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
    [XmlTypeAttribute(TypeName="OfferDetailInfoAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class OfferDetailInfoAssocType9 {
        
        [XmlElementAttribute(DataType="token")]
        public string OfferInstructionReferences;
        
        [XmlElementAttribute(DataType="token")]
        public string OfferPenaltyReferences;
        
        [XmlElementAttribute("OfferTermReferences", DataType="token")]
        public string[] OfferTermReferences;
    }
}
