using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("Contacts", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class Contacts9
    {
        private ContactsContact9[] contactField;

        [XmlElement("Contact")]
        public ContactsContact9[] Contact
        {
            get { return contactField; }
            set { contactField = value; }
        }
    }
}
