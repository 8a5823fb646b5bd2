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
    [XmlTypeAttribute(Namespace="http://services.sabre.com/STL_Header/v120")]
    [XmlRootAttribute(Namespace="http://services.sabre.com/STL_Header/v120", IsNullable=true)]
    public partial class ProblemSummary {

        public IdentifierSystem Source;

        public IdentifierSystem ReportingSystem;

        public MessageCondition Message;

        public string ShortText;

        [XmlAttributeAttribute()]
        public ErrorType type;

        [XmlAttributeAttribute()]
        public CompletionCodes status;

        [XmlAttributeAttribute()]
        public System.DateTime timeStamp;

        [XmlIgnoreAttribute()]
        public bool timeStampSpecified;
    }
}
