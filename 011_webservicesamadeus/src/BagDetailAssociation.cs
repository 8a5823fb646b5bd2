#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=false)]
    public partial class BagDetailAssociation {
        
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosureReferences", DataType="token")]
        public string[] BagDisclosureReferences;
        
        [System.Xml.Serialization.XmlElementAttribute("CheckedBagReferences", DataType="token")]
        public string[] CheckedBagReferences;
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnReferences", DataType="token")]
        public string[] CarryOnReferences;
    }
}

#pragma warning restore 1591
