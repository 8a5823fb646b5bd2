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
    [XmlTypeAttribute(TypeName="ProblemSummary", Namespace="http://services.sabre.com/STL_Header/v02_00")]
    [XmlRootAttribute("ProblemSummary", Namespace="http://services.sabre.com/STL_Header/v02_00", IsNullable=true)]
    public partial class ProblemSummary1 {

        public IdentifierSystem1 Source;

        public IdentifierSystem1 ReportingSystem;

        public MessageCondition2 Message;

        public string ShortText;

        [XmlAttributeAttribute()]
        public ErrorType2 type;

        [XmlAttributeAttribute()]
        public CompletionCodes2 status;

        [XmlAttributeAttribute()]
        public System.DateTime timeStamp;

        [XmlIgnoreAttribute()]
        public bool timeStampSpecified;
    }
}
