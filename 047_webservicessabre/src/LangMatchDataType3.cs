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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LangMatchDataType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("LangMatchDataType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class LangMatchDataType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Content", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Id", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType19 ItemElementName;
        
        /// <remarks/>
        public string ElementType;
    }
}
