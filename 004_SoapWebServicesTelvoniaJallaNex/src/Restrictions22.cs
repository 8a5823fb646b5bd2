namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Restrictions", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public class Restrictions22 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsMinimumStay18.Y)]
        public RestrictionsMinimumStay18 MinimumStay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsMaximumStay18.Y)]
        public RestrictionsMaximumStay18 MaximumStay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsAdvance20.Y)]
        public RestrictionsAdvance20 Advance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsPenalty20.Y)]
        public RestrictionsPenalty20 Penalty;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        public Restrictions22() {
            this.MinimumStay = RestrictionsMinimumStay18.Y;
            this.MaximumStay = RestrictionsMaximumStay18.Y;
            this.Advance = RestrictionsAdvance20.Y;
            this.Penalty = RestrictionsPenalty20.Y;
        }
    }
}
