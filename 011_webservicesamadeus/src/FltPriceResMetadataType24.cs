using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FltPriceResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("FltPriceResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public partial class FltPriceResMetadataType24 {
    
    /// <remarks/>
    public FltPriceResMetadataTypeShopping14 Shopping;
    
    /// <remarks/>
    public FltPriceResMetadataTypeTraveler14 Traveler;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
    public FltPriceResMetadataTypeOtherMetadata14[] Other;
}
