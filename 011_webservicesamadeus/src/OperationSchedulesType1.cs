namespace webservices.amadeus; 

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OperationSchedulesType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute("OperationSchedulesType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public partial class OperationSchedulesType1 {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OperationSchedule")]
    public OperationScheduleType2[] OperationSchedule;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Start;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Duration;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string End;
}
