using System;
using System.Xml.Serialization;

namespace webservices.amadeus {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureList", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class DisclosureList5 : ListOfV172_DisclosureType5 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfV172_DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ListOfV172_DisclosureType5 {
        
        [System.Xml.Serialization.XmlElementAttribute("Disclosures")]
        public ListOfV172_DisclosureTypeDisclosures5[] Disclosures;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ListOfV172_DisclosureTypeDisclosures5 {
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescriptionType6[] Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ListKey;
    }
}
