using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public partial class PrivateFareType {
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool Ind;
        
        public PrivateFareType() {
            this.Ind = false;
        }
    }
}
