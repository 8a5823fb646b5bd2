namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/FareSearchRS", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FareSearchRS
    {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightPass", IsNullable=false)]
        public FlightPassGroupFlightPass[] FlightPassGroup;
        
        public InfoGroup30 InfoGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("SourceStdAttributes")]
        public SourceStdAttributes141[] SourceStdAttributes;
        
        public FareSearchRSShoppingResponseIDs ShoppingResponseIDs;
        
        [System.Xml.Serialization.XmlElementAttribute("FareGroup")]
        public FareGroup[] FareGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("CLID")]
        public FareSearchRSCLID[] CLID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrimaryLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AltLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystemName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QueryID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
    }    
}
