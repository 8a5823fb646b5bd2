using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace webservices.sabre {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "EmailAddress.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute("EmailAddress.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class EmailAddressPNRB {
        /// <summary>
        /// Address if Email which is to be associated with this Name
        /// </summary>
        public string Address;
        public string Comment;
        public string OverrideFrom;
        [XmlAttributeAttribute()]
        public string id;
        [XmlAttributeAttribute()]
        public OperationTypePNRB op;
        [XmlIgnoreAttribute()]
        public bool opSpecified;
    }
}
