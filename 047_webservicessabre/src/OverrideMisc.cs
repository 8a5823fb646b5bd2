using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Override.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Override.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class OverrideMisc
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime EffectiveDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified;

        /// <remarks/>
        public string DiscontinueDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reasonCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reasonDesc;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string option;
    }
}
