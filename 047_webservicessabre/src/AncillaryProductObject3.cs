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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AncillaryProductObject", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("AncillaryProductObject", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class AncillaryProductObject3 {
        
        /// <remarks/>
        public ApoXmlData3 XmlData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ApoOperation3.CREATE)]
        public ApoOperation3 Operation;
        
        public AncillaryProductObject3() {
            this.Operation = ApoOperation3.CREATE;
        }
    }
}
