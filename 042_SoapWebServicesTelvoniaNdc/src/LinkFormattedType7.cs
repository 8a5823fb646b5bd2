using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "LinkFormattedType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRootAttribute("LinkFormattedType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class LinkFormattedType7 : CoreBaseType7
    {
        private LinkFormattedTypeLink7[] linkField;

        [XmlElementAttribute("Link")]
        public LinkFormattedTypeLink7[] Link
        {
            get
            {
                return this.linkField;
            }
            set
            {
                this.linkField = value;
            }
        }
    }
}
