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
    [XmlTypeAttribute(TypeName="ProblemBase", Namespace="http://services.sabre.com/STL_Header/v02_01")]
    [XmlRootAttribute("ProblemBase", Namespace="http://services.sabre.com/STL_Header/v02_01", IsNullable=true)]
    public partial class ProblemBase2 {

        [XmlAttributeAttribute()]
        public ErrorType1 type;

        [XmlAttributeAttribute()]
        public CompletionCodes1 status;

        [XmlAttributeAttribute()]
        public System.DateTime timeStamp;

        [XmlIgnoreAttribute()]
        public bool timeStampSpecified;
    }
}
