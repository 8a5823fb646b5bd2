using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POS.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("POS.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class POSMisc
    {

        /// <remarks/>
        public LocationPOS AAA;

        /// <remarks/>
        public LocationPOS Location;

        /// <remarks/>
        public LocationPOS Home;

        /// <remarks/>
        public LocationPOS Actual;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string company;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lniata;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sine;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DutyCodeList dutyCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dutyCodeSpecified;
    }
}
