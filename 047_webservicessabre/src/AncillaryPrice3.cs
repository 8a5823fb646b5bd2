using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AncillaryPrice", Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class AncillaryPrice3 {
        
        /// <remarks/>
        public decimal Price;
        
        /// <remarks/>
        public string Currency;
    }
}
