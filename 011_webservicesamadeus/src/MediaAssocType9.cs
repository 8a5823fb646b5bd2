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
    [XmlTypeAttribute(TypeName="MediaAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class MediaAssocType9 {
        
        [XmlElementAttribute("MediaGroupreference", typeof(string), DataType="token")]
        [XmlElementAttribute("MediaItems", typeof(MediaAssocTypeMediaItems9))]
        public object[] Items;
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class MediaAssocTypeMediaItems9 {
        
        [XmlElementAttribute("MediaItemReference", typeof(string), DataType="token")]
        [XmlElementAttribute("MediaLink", typeof(string), DataType="anyURI")]
        [XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        [XmlIgnoreAttribute()]
        public ItemChoiceType83 ItemElementName;
    }
}
