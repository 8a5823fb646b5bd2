using System.ComponentModel;

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class EventTypeEvent {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public EventTypeEventContact[] Contacts;
        
        public EventTypeEventAttendeeInfo AttendeeInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EventInfo", IsNullable=false)]
        public EventTypeEventEventInfo[] EventInfos;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Site", IsNullable=false)]
        public EventTypeEventSite[] Sites;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomQuestion", IsNullable=false)]
        public CustomQuestionType[] CustomQuestions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Acronym;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URL;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FrequencyType10 Frequency;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FrequencySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MandatoryIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MandatoryIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SpouseInvitedIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpouseInvitedIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChildrenInvitedIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChildrenInvitedIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EventTypeEventScope Scope;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScopeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PreEventSetUpIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreEventSetUpIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreEventSetUpContractor;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
    }
}
