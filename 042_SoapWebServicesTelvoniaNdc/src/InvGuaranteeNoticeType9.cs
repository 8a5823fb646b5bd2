using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "InvGuaranteeNoticeType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("InvGuaranteeNoticeType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class InvGuaranteeNoticeType9
    {

        private object itemField;

        private string refsField;

        [XmlElementAttribute("Query", typeof(InvGuaranteeNoticeTypeQuery9))]
        [XmlElementAttribute("Results", typeof(InvGuaranteeNoticeTypeResults9))]
        public object Item
        {
            get => this.itemField;
            set => this.itemField = value;
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => this.refsField;
            set => this.refsField = value;
        }
    }
}
