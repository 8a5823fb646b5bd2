using System;
using System.Xml.Serialization;

namespace webservices.sabre
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
    public partial class ProblemInformationFromLLS
    {

        [System.Xml.Serialization.XmlElementAttribute("SystemSpecificResults")]
        public SystemSpecificResultsFromLLS[] SystemSpecificResults;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ErrorType3 type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timeStamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeStampSpecified;
    }

}
