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
    [XmlType(TypeName="UsernameToken", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [XmlRoot("UsernameToken", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class UsernameToken1 {
        
        /// <remarks/>
        public string Username;
        
        /// <remarks/>
        public string Password;
        
        /// <remarks/>
        public string Organization;
        
        /// <remarks/>
        public string Domain;
        
        /// <remarks/>
        public string Lniata;
        
        /// <remarks/>
        public string Locid;
        
    }
}
