using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Customer.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Customer.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class CustomerMisc
    {

        /// <remarks/>
        public CustomerDetailsMisc CustomerDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string firstName;
    }
}
