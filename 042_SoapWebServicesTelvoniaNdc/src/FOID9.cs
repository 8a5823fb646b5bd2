using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FOID", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("FOID", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class FOID9
    {
        private string creditCardVendorCodeField;
        private string fOID_NumberField;
        private string fOID_TypeField;

        [XmlElementAttribute(DataType = "token")]
        public string CreditCardVendorCode
        {
            get => creditCardVendorCodeField;
            set => creditCardVendorCodeField = value;
        }
        [XmlElementAttribute(DataType = "token")]
        public string FOID_Number
        {
            get => fOID_NumberField;
            set => fOID_NumberField = value;
        }
        [XmlElementAttribute(DataType = "token")]
        public string FOID_Type
        {
            get => fOID_TypeField;
            set => fOID_TypeField = value;
        }
    }
}
