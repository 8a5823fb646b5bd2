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
    [XmlTypeAttribute(TypeName="ProblemInformation", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [XmlRootAttribute("ProblemInformation", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class ProblemInformation4 {

        public IdentifierSystem4 Source;

        public IdentifierSystem4 System;

        [XmlElementAttribute("SystemSpecificResults")]
        public SystemSpecificResults3[] SystemSpecificResults;

        [XmlAttributeAttribute()]
        public ErrorType5 type;

        [XmlAttributeAttribute()]
        public CompletionCodes3 status;

        [XmlAttributeAttribute()]
        public global::System.DateTime timeStamp;

        [XmlIgnoreAttribute()]
        public bool timeStampSpecified;
    }
}
