#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class RedemptionRedeemOffer164 {
        
        public string OfferCodeID;
        
        public object Description;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Units", IsNullable=false)]
        public RedemptionRedeemOfferUnits82[] UnitControl;
    }
}

#pragma warning restore 1591
