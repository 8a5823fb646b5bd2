using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class OrderPaymentMethodTypeAssociationsOtherAssociation1
    {
        private string typeField;

        private string refValueField;

        [XmlAttribute()]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [XmlAttribute(DataType = "IDREF")]
        public string RefValue
        {
            get
            {
                return this.refValueField;
            }
            set
            {
                this.refValueField = value;
            }
        }
    }
}
