namespace webservices.amadeus {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/AppMdw_CommonTypes_v3")]
    public class LocationTypeLocationCity {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string BuildingCode;
    }
}
