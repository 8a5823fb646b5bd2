namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProductType", Namespace = "http://services.sabre.com/res/or/v1_11")]
[System.Xml.Serialization.XmlRootAttribute("ProductType", Namespace = "http://services.sabre.com/res/or/v1_11", IsNullable = true)]
public partial class ProductType3
{
    public ProductDetails3 ProductDetails;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsPast;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsPastSpecified;
}
