namespace webservices.amadeus {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/AppMdw_CommonTypes_v3")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/AppMdw_CommonTypes_v3", IsNullable=true)]
    public class CategoryType {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ListName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ListCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Desc;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IndexNumber;
    }

}
