using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Fees.Linked", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Fees.Linked", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class FeesLinked
    {

        /// <remarks/>
        public CustomerMisc Customer;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FeeLinked[] Fee;
    }
}
