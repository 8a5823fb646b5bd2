using System;
using System.Net.Http;
using System.Xml;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;

namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("StockInformationType", Namespace = "http://xml.amadeus.com/TTKTIQ_15_1_1A", IsNullable = true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StockInformationType", Namespace = "http://xml.amadeus.com/TTKTIQ_15_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StockInformationType1
    {

        /// <remarks/>
        public StockTicketNumberDetailsType1 stockTicketNumberDetails;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("StockTicketNumberDetailsType", Namespace = "http://xml.amadeus.com/TTKTIQ_15_1_1A", IsNullable = true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StockTicketNumberDetailsType", Namespace = "http://xml.amadeus.com/TTKTIQ_15_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StockTicketNumberDetailsType1
    {

        /// <remarks/>
        public string qualifier;

        /// <remarks/>
        public string controlNumber;
    }
}
