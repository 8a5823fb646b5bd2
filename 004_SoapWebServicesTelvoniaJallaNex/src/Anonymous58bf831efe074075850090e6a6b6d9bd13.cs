namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNViewRS")]
    public class FSNSubscriptionDataTypeNotifyByText1 {
        
        [System.Xml.Serialization.XmlElementAttribute("Address", typeof(object))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneCountryCode", typeof(object))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneNumber", typeof(object))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType55[] ItemsElementName;
        
        public FSNSubscriptionDataTypeNotifyByText1() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNViewRS")]
    public class FSNSubscriptionDataTypeNotificationScope1 {
        
        public FSNSubscriptionDataTypeNotificationScopeDepartureStatus1 DepartureStatus;
        
        public FSNSubscriptionDataTypeNotificationScopeArrivalStatus1 ArrivalStatus;
        
        [System.ComponentModel.DefaultValueAttribute(FSNSubscriptionDataTypeNotificationScopeConnectionStatus1.Y)]
        public FSNSubscriptionDataTypeNotificationScopeConnectionStatus1 ConnectionStatus;
        
        public FSNSubscriptionDataTypeNotificationScopeGateStatus1 GateStatus;
        
        public FSNSubscriptionDataTypeNotificationScope1() {
            this.DepartureStatus = FSNSubscriptionDataTypeNotificationScopeDepartureStatus1.Y;
            this.ArrivalStatus = FSNSubscriptionDataTypeNotificationScopeArrivalStatus1.Y;
            this.ConnectionStatus = FSNSubscriptionDataTypeNotificationScopeConnectionStatus1.Y;
            this.GateStatus = FSNSubscriptionDataTypeNotificationScopeGateStatus1.Y;
        }
    }
}
