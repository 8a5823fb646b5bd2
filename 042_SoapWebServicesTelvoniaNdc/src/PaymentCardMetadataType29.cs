using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCardMetadataType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardMetadataType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [DesignerCategory("code")]
    public class PaymentCardMetadataType29
    {
        private string cardCodeField;
        private string cardNameField;
        private string cardTypeField;
        private PaymentCardMetadataTypeFieldName19[] cardFieldsField;
        private PaymentCardMetadataTypeSurcharge19 surchargeField;
        private string refsField;
        private string metadataKeyField;
        public string CardCode
        {
            get
            {
                return cardCodeField;
            }
            set
            {
                cardCodeField = value;
            }
        }
        public string CardName
        {
            get
            {
                return cardNameField;
            }
            set
            {
                cardNameField = value;
            }
        }
        public string CardType
        {
            get
            {
                return cardTypeField;
            }
            set
            {
                cardTypeField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("FieldName", IsNullable = false)]
        public PaymentCardMetadataTypeFieldName19[] CardFields
        {
            get
            {
                return cardFieldsField;
            }
            set
            {
                cardFieldsField = value;
            }
        }
        public PaymentCardMetadataTypeSurcharge19 Surcharge
        {
            get
            {
                return surchargeField;
            }
            set
            {
                surchargeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string MetadataKey
        {
            get
            {
                return metadataKeyField;
            }
            set
            {
                metadataKeyField = value;
            }
        }
    }
}
