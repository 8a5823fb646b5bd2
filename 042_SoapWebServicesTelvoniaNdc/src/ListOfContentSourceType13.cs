using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(TypeName="ListOfContentSourceType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("ListOfContentSourceType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class ListOfContentSourceType13 {
        
        private ListOfContentSourceTypeContentSource13[] contentSourceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentSource")]
        public ListOfContentSourceTypeContentSource13[] ContentSource {
            get {
                return this.contentSourceField;
            }
            set {
                this.contentSourceField = value;
            }
        }
    }
}
