namespace webservices.amadeus
{
    using System;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AuthAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class AuthAccountType4
    {
        /// <remarks/>
        public string AccountID { get; set; }

        /// <remarks/>
        public string AccountName { get; set; }

        /// <remarks/>
        public string FirstName { get; set; }

        /// <remarks/>
        public string LastName { get; set; }
    }
}
