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
    public class AirportTax
    {

        /// <remarks/>
        public Amount4 Amount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirportTaxTaxCode taxCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxCodeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string airportCode;
    }
}
