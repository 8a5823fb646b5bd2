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
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    public partial class ProcessingConditionType {

        [XmlAttributeAttribute()]
        public string extension;

        [XmlTextAttribute()]
        public Enum_ProcessingCondition Value;
    }
}
