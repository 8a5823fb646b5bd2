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
    [XmlTypeAttribute(TypeName = "ServiceLevelType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ServiceLevelType2 {

        public string Code;

        public string Description;

        public string Level;
    }
}
