using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SrvListReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("SrvListReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public partial class SrvListReqMetadataType24 {
    
    /// <remarks/>
    public SrvListReqMetadataTypeShopping14 Shopping;
    
    /// <remarks/>
    public SrvListReqMetadataTypePassenger14 Passenger;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
    public SrvListReqMetadataTypeOtherMetadata14[] Other;
}
