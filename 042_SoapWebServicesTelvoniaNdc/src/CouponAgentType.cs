using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponAgentType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponAgentType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CouponAgentType8
    {

        private string typeField;

        private CouponAgentTypeID8 idField;

        public string Type
        {
            get => typeField;
            set => typeField = value;
        }

        public CouponAgentTypeID8 ID
        {
            get => idField;
            set => idField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CouponAgentTypeID8
    {

        private string refsField;

        private string objectMetaReferencesField;

        private string nameField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => refsField;
            set => refsField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string ObjectMetaReferences
        {
            get => objectMetaReferencesField;
            set => objectMetaReferencesField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get => nameField;
            set => nameField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirlineIssuanceType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineIssuanceType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirlineIssuanceType8
    {

        private string airlineNameField;

        private string placeField;

        public string AirlineName
        {
            get => airlineNameField;
            set => airlineNameField = value;
        }

        public string Place
        {
            get => placeField;
            set => placeField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AdditionalReferenceType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalReferenceType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdditionalReferenceType8
    {

        private string typeField;

        private string idField;

        private string refsField;

        public string Type
        {
            get => typeField;
            set => typeField = value;
        }

        public string ID
        {
            get => idField;
            set => idField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => refsField;
            set => refsField = value;
        }
    }
}
