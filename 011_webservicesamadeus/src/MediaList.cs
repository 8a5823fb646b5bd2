using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
[XmlRoot("MediaList", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
public class MediaList9 :ListOfMediaType9 {
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="ListOfMediaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class ListOfMediaType9 {
    
    [XmlElement("Media")]
    public ListOfMediaTypeMedia9[]? Media;
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class ListOfMediaTypeMedia9 {
    
    public MediaID_Type9? ObjectID;
    
    public MediaLink9? MediaLink;
    
    public MediaID_Type9? AttachmentID;
    
    [XmlArrayItem("Description", IsNullable=false)]
    public Description9[]? Descriptions;
    
    [XmlAttribute(DataType="token")]
    public string? refs;
    
    [XmlAttribute(DataType="token")]
    public string? ListKey;
}
