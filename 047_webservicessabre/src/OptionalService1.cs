using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OptionalService", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("OptionalService", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class OptionalService1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RFIC;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string subCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ssrCode;
    }
}
