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
    [XmlTypeAttribute(TypeName="PriorityLegType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [XmlIncludeAttribute(typeof(CarrierType1))]
    public partial class PriorityLegType1 {

        [XmlAttributeAttribute()]
        public int priority;

        [XmlAttributeAttribute(DataType="positiveInteger")]
        public string leg;
    }
}
