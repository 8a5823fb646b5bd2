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
    [XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class ProblemInformationFromLLS {

        [XmlElementAttribute("SystemSpecificResults")]
        public SystemSpecificResultsFromLLS[] SystemSpecificResults;

        [XmlAttributeAttribute()]
        public ErrorType4 type;

        [XmlIgnoreAttribute()]
        public bool typeSpecified;

        [XmlAttributeAttribute()]
        public System.DateTime timeStamp;

        [XmlIgnoreAttribute()]
        public bool timeStampSpecified;
    }
}
