namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    [XmlInclude(typeof(RoomInformation))]
    public partial class BasicRoom {
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool NonSmoking;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool NonSmokingSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public int BedTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool BedTypeCodeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public int AccessibilityInformation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AccessibilityInformationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public int RoomIndex;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool RoomIndexSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string BedTypeDescription;
    }
}
