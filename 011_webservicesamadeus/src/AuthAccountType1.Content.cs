using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AuthAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class AuthAccountType1
    {
        public string AccountID;
        public string AccountName;
        public string FirstName;
        public string LastName;
    }
}
