using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FeeItem.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("FeeItem.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class FeeItemMisc
    {

        /// <remarks/>
        public FeeDetailsMisc1 FeeDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxMisc2[] Tax;
    }
}
