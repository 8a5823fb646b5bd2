using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FltPriceReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("FltPriceReqMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public partial class FltPriceReqMetadataType24 {
    
    /// <remarks/>
    public FltPriceReqMetadataTypeShopping14 Shopping;
    
    /// <remarks/>
    public FltPriceReqMetadataTypePassenger14 Passenger;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
    public FltPriceReqMetadataTypeOtherMetadata14[] Other;
}
