using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CartItemRefType34))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CartItemRefBaseType", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefBaseType", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = true)]
    public class CartItemRefBaseType34 {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "ID")]
        public string ID;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CartItemRefType", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefType", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = true)]
    public class CartItemRefType34 : CartItemRefBaseType34 {

        public string Name;

        public string Hierarchy;

        public string Source;
    }
}
