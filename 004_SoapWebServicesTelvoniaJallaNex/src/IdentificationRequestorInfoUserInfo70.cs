namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRS")]
    public partial class IdentificationRequestorInfoUserInfo70
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserID { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserRole { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserPW { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DutyCode { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SignOn { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LNIATA { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string DepartmentCode { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "integer")]
        public string Department { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
