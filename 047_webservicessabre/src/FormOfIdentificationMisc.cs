using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FormOfIdentification.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("FormOfIdentification.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class FormOfIdentificationMisc
    {

        /// <remarks/>
        public string Number;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PrimaryIdCodeList code;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SecondaryIdCodeList secondaryId;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool secondaryIdSpecified;
    }
}
