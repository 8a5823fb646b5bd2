namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    [System.Xml.Serialization.XmlRootAttribute("AncillaryProduct", Namespace = "http://services.sabre.com/sp/pd/v3_5", IsNullable = false)]
    public class AncillaryProduct2 : AncillaryProductObject2
    {
    }
}
