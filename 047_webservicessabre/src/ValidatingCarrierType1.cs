namespace webservices.sabre {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="ValidatingCarrierType", Namespace="http://services.sabre.com/res/or/v1_14")]
    public partial class ValidatingCarrierType1 {
        
        /// <remarks/>
        [XmlElement("Preference")]
        public ValidatingCarrierTypePreference1[] Preference;
        
        /// <remarks/>
        [XmlAttribute]
        public string code;
    }
}
