namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayInfo.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PayInfo.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class PayInfoPNRB
    {

        [System.Xml.Serialization.XmlElementAttribute("PersonName")]
        public PayInfoPNRBPersonName[] PersonName;

        public string Text;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fieldTagID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string linkSubkey;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sectionID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string securityIndicator;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class PayInfoPNRBPersonName
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameNumber;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class FileInfoPNRBFile
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
