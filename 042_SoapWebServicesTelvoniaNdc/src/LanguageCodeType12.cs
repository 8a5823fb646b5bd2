namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlTypeAttribute("LanguageCodeType", Namespace="http://eltatra.com/flx/OrderListRS", AnonymousType=false)]
    [System.Xml.Serialization.XmlRootAttribute("LanguageCodeType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LanguageCodeType12
    {
        private string refsField;
        private string objectKeyField;
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
