using System.ComponentModel;

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class EventTypeEventEventInfo {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalDate", IsNullable=false)]
        public EventTypeEventEventInfoAdditionalDate[] AdditionalDates;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public EventTypeEventEventInfoContact[] Contacts;
        
        [System.Xml.Serialization.XmlElementAttribute("Exhibition")]
        public EventTypeEventEventInfoExhibition[] Exhibition;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Transportation", IsNullable=false)]
        public TransportationTypeTransportation1[] Transportations;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxExemptInfo")]
        public EventTypeEventEventInfoTaxExemptInfo[] TaxExemptInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;
    }
}
