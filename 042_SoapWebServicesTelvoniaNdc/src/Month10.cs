using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Month", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public partial class Month10 : MonthRepType10 {
    }
}
