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
    [XmlTypeAttribute(TypeName="BagDetailAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class BagDetailAssocType9 {
        
        [XmlElementAttribute("BagDisclosureReferences", DataType="token")]
        public string[] BagDisclosureReferences;
        
        [XmlElementAttribute("CheckedBagReferences", DataType="token")]
        public string[] CheckedBagReferences;
        
        [XmlElementAttribute("CarryOnReferences", DataType="token")]
        public string[] CarryOnReferences;
    }
}
