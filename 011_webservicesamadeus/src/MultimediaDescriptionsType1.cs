using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MultimediaDescriptionsType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute("MultimediaDescriptionsType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class MultimediaDescriptionsType1 {

    [System.Xml.Serialization.XmlElementAttribute("MultimediaDescription")]
    public MultimediaDescriptionType1[] MultimediaDescription;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime LastUpdated;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LastUpdatedSpecified;
}
