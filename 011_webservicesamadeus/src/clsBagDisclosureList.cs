using System;
using System.Xml.Serialization;

namespace webservices.amadeus {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BagDisclosureList", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class BagDisclosureList5 : ListOfBagV172_DisclosureType5 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfBagV172_DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ListOfBagV172_DisclosureType5 {
        
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosure")]
        public ListOfBagV172_DisclosureTypeBagDisclosure5[] BagDisclosure;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ListOfBagV172_DisclosureTypeBagDisclosure5 {
        
        public string BagRule;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description5[] Descriptions;
        
        public BaggageDeterminingCarrierType5 BaggageDeterminingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ListKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CheckInTFC_ApplicableInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInTFC_ApplicableIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeferralInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommercialAgreementID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FixedPrePaidInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified;
    }
}
