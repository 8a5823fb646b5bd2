using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FeesType", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("FeesType", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class FeesType2
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grouped", typeof(FeesGrouped))]
        [System.Xml.Serialization.XmlElementAttribute("Linked", typeof(FeesLinked))]
        public object Item;
    }
}
