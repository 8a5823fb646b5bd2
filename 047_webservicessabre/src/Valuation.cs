using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class Valuation
    {

        /// <remarks/>
        public Amount4 TotalDeclaredValue;

        /// <remarks/>
        public string ClassOfService;

        /// <remarks/>
        public WeightCode WeightCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string TotalWeight;
    }
}
