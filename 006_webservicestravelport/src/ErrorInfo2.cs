namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/common_v33_0")]
[System.Xml.Serialization.XmlRoot("ErrorInfo", Namespace =  "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
public class ErrorInfo2 : typeErrorInfo2 {
    


}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName = "typeErrorInfo", Namespace =  "http://www.travelport.com/schema/common_v33_0")]
public class typeErrorInfo2 {
    

    public string Code;
    
    public string Service;
    
    public string Type;
    
    public string Description;
    
    public string TransactionId;
    
    public string TraceId;
    
    public string CommandHistory;
    
    [System.Xml.Serialization.XmlArrayItem("Entry", IsNullable = false)]
    public AuxdataEntry2[] Auxdata;
    
    public string StackTrace;
}
