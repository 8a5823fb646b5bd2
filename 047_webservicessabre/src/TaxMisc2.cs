using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Tax.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Tax.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class TaxMisc2
    {

        /// <remarks/>
        public Amount4 Amount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool exempt;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        public TaxMisc2()
        {
            this.exempt = false;
        }
    }
}
