using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatAvailResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("SeatAvailResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public partial class SeatAvailResMetadataType24 {
    
    /// <remarks/>
    public SeatAvailResMetadataTypeShopping14 Shopping;
    
    /// <remarks/>
    public SeatAvailResMetadataTypePassenger14 Passenger;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
    public SeatAvailResMetadataTypeOtherMetadata14[] Other;
}
