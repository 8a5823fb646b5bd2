#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class InvDiscrepencyAlertType {
        
        public string Code;
        
        public MultiAssociationType Associations;
        
        public InvDiscrepencyAlertTypeAlternateOffers AlternateOffers;
        
        public Remarks Remarks;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NoInventoryInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoInventoryIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}

#pragma warning restore 1591
