using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CustomerDetails.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("CustomerDetails.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class CustomerDetailsMisc
    {

        /// <remarks/>
        public FrequentFlyerMisc FrequentFlyer;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal nameRefNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nameRefNumberSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string nameId;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pnrLocator;
    }
}
