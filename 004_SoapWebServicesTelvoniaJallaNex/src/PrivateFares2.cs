namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("PrivateFares", Namespace="http://eltatra.com/flx/EMDImageRS", IsNullable=false)]
    public partial class PrivateFares2 {
        
        public Office3 Office;
        
        [System.Xml.Serialization.XmlElementAttribute("Corporate")]
        public Corporate2[] Corporate;
        
        [System.Xml.Serialization.XmlElementAttribute("PromoCodes")]
        public PromoCodes2[] PromoCodes;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyPrograms")]
        public PrivateFaresLoyaltyPrograms1[] LoyaltyPrograms;
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerType", typeof(PrivateFaresPassengerType1))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerInfo", typeof(TravelerInfo1))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TourCode", IsNullable=false)]
        public PrivateFaresTourCode1[] TourCodes;
    }
}
