using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex
{

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [XmlRootAttribute("Diagnostics", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class Diagnostics58 {
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string ID;
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value;
    }
}
