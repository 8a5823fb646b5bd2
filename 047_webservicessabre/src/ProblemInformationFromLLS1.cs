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
    [XmlTypeAttribute(TypeName="ProblemInformationFromLLS", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [XmlRootAttribute("ProblemInformationFromLLS", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class ProblemInformationFromLLS1 {

        [XmlElementAttribute("SystemSpecificResults")]
        public SystemSpecificResultsFromLLS1[] SystemSpecificResults;

        [XmlAttributeAttribute()]
        public ErrorType5 type;

        [XmlIgnoreAttribute()]
        public bool typeSpecified;

        [XmlAttributeAttribute()]
        public System.DateTime timeStamp;

        [XmlIgnoreAttribute()]
        public bool timeStampSpecified;
    }
}
