using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ItinReshopMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("ItinReshopMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public partial class ItinReshopMetadataType24 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PassengerMetadata")]
    public PassengerMetadata14[] PassengerMetadata;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
    public ItinReshopMetadataTypeOtherMetadata14[] Other;
}
