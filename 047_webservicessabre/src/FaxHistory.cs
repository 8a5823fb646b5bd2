namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(Namespace="http://services.sabre.com/res/or/v1_14")]
[System.Xml.Serialization.XmlRoot(Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
public partial class FaxHistory {
    
    public System.DateTime DateTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateTimeSpecified;
    
    public string FaxStatus;
    
    public string DeliveryAddress;
}
