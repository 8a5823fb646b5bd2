namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/eet/v1_0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://services.sabre.com/sp/eet/v1_0", IsNullable = false)]
public partial class EnhancedEndTransactionRQ
{
    public EnhancedEndTransactionRQEndTransaction EndTransaction;

    public EnhancedEndTransactionRQSource Source;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool shouldCheckRefId;
}
