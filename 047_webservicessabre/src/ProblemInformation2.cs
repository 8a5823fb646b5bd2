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
    [XmlTypeAttribute(TypeName="ProblemInformation", Namespace="http://services.sabre.com/STL_Payload/v02_01")]
    [XmlRootAttribute("ProblemInformation", Namespace="http://services.sabre.com/STL_Payload/v02_01", IsNullable=true)]
    public partial class ProblemInformation2 {

        [XmlElementAttribute("SystemSpecificResults")]
        public SystemSpecificResults1[] SystemSpecificResults;

        [XmlAttributeAttribute()]
        public ErrorType1 type;

        [XmlIgnoreAttribute()]
        public bool typeSpecified;

        [XmlAttributeAttribute()]
        public System.DateTime timeStamp;

        [XmlIgnoreAttribute()]
        public bool timeStampSpecified;
    }
}
