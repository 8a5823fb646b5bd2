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
    [XmlTypeAttribute(Namespace="http://opentravel.org/common/message/v02")]
    [XmlRootAttribute(Namespace="http://opentravel.org/common/message/v02", IsNullable=true)]
    public partial class ProcessingCondition {

        public ProcessingConditionType Type;

        [XmlAttributeAttribute()]
        public string recordID;

        [XmlAttributeAttribute()]
        public string code;

        [XmlAttributeAttribute()]
        public string description;

        [XmlAttributeAttribute(DataType="anyURI")]
        public string url;

        [XmlAttributeAttribute()]
        public string language;

        [XmlAttributeAttribute()]
        public string xmlTag;
    }
}
