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
    [XmlTypeAttribute(TypeName="PriorityLegType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [XmlIncludeAttribute(typeof(CarrierType3))]
    public partial class PriorityLegType3 {

        [XmlAttributeAttribute()]
        public int priority;

        [XmlAttributeAttribute(DataType="positiveInteger")]
        public string leg;
    }
}
