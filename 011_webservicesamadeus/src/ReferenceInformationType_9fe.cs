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
    [System.Xml.Serialization.XmlRootAttribute("ReferenceInformationType", Namespace = "http://xml.amadeus.com/TTKTIQ_15_1_1A", IsNullable = true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReferenceInformationType", Namespace = "http://xml.amadeus.com/TTKTIQ_15_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReferenceInformationType1
    {

        /// <remarks/>
        public ReferencingDetailsType1 passengerReference;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsType", Namespace = "http://xml.amadeus.com/TTKTIQ_15_1_1A", IsNullable = true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReferencingDetailsType", Namespace = "http://xml.amadeus.com/TTKTIQ_15_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReferencingDetailsType1
    {

        /// <remarks/>
        public string type;

        /// <remarks/>
        public string value;
    }
}
