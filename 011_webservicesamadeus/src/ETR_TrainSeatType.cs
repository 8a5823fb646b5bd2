namespace webservices.amadeus {
    using System.Xml.Serialization;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ETR_TrainSeatType {
        
        [System.Xml.Serialization.XmlElementAttribute("seat")]
        public ETR_TrainSeatTypeSeat[] seat;
        
        public ETR_TrainSeatTypeStart start;
        
        public ETR_TrainSeatTypeEnd end;
        
        public ETR_TrainSeatTypeServiceProvider serviceProvider;
        
        public ETR_TrainSeatTypeCreation creation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string overrideStatus;
    }
}
