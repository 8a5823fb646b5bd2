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
    [XmlType(TypeName="ListOfMediaType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("ListOfMediaType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class ListOfMediaType13 {
        
        private ListOfMediaTypeMedia13[] mediaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public ListOfMediaTypeMedia13[] Media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
            }
        }
    }
}
