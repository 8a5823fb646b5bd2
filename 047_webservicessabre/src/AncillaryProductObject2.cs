namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AncillaryProductObject", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class AncillaryProductObject2
    {
        public ApoXmlData2 XmlData;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ApoOperation2.CREATE)]
        public ApoOperation2 Operation;

        public AncillaryProductObject2()
        {
            this.Operation = ApoOperation2.CREATE;
        }
    }
}
