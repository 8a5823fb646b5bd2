namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
public class BaseInvCountType {
    public StatusApplicationControlType StatusApplicationControl;

    [System.Xml.Serialization.XmlArrayItem("InvCount", IsNullable = false)]
    public BaseInvCountTypeInvCount[] InvCounts;

    public BaseInvCountTypeOffSell OffSell;

    public UniqueID_Type2 UniqueID;
}
