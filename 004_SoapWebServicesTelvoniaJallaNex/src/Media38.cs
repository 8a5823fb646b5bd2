using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Media", Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Media", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=true)]
    public class Media38 : MediaType38 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Preview")]
        public MediaType38[] Preview;
        
        /// <remarks/>
        public string Description;
    }
}
