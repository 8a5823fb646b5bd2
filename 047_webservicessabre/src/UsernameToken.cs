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
    [XmlType(Namespace="http://services.sabre.com/STL/v01")]
    [XmlRoot(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class UsernameToken {
        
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
