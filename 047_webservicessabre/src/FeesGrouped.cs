using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Fees.Grouped", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Fees.Grouped", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class FeesGrouped
    {

        /// <remarks/>
        public CustomerMisc Customer;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
        public DocumentNumber[] TicketNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Flight")]
        public FlightMisc1[] Flight;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FeeGrouped[] Fee;
    }
}
