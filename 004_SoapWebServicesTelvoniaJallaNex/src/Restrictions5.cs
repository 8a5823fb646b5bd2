namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Restrictions", Namespace="http://eltatra.com/flx/FareSearchRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Restrictions5
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsMinimumStay5.Y)]
        public RestrictionsMinimumStay5 MinimumStay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsMaximumStay5.Y)]
        public RestrictionsMaximumStay5 MaximumStay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsAdvance5.Y)]
        public RestrictionsAdvance5 Advance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsPenalty5.Y)]
        public RestrictionsPenalty5 Penalty;
        
        public Restrictions5()
        {
            this.MinimumStay = RestrictionsMinimumStay5.Y;
            this.MaximumStay = RestrictionsMaximumStay5.Y;
            this.Advance = RestrictionsAdvance5.Y;
            this.Penalty = RestrictionsPenalty5.Y;
        }
    }    
}
