using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemRefType", Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefType", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=true)]
    public class CartItemRefType38 : CartItemRefBaseType38 {
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string Hierarchy;
        
        /// <remarks/>
        public string Source;
    }
}
