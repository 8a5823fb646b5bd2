using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GTR.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("GTR.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class GTRMisc
    {

        /// <remarks/>
        public string Number;
    }
}
