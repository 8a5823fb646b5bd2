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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LangDetailsType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("LangDetailsType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class LangDetailsType3 {
        
        /// <remarks/>
        public LangDataType3 Data;
        
        /// <remarks/>
        public LangMatchDataType3 MatchData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string lang;
    }
}
