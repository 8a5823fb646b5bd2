namespace webservices.amadeus {
    using System.Xml.Serialization;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ETR_TrainType {
        
        public RailProviderType serviceProvider;
        
        public string identifier;
        
        public ETR_TrainTypeStart start;
        
        public ETR_TrainTypeEnd end;
        
        public string duration;
        
        public ETR_TrainTypeVehicle vehicle;
        
        public MileageType mileage;
        
        public ETR_TrainTypeCollectionReference collectionReference;
        
        public ETR_TrainTypeTicket ticket;
        
        public CreationType creation;
        
        public ModificationType modification;
        
        public ConfirmationType confirmation;
        
        [System.Xml.Serialization.XmlElementAttribute("descriptions")]
        public ETR_TransferTypeDescriptions[] descriptions;
        
        public BookingChannelType bkgChannel;
        
        public FullOriginSystemType creationChannel;
        
        public ExternalSystemType externalSystem;
        
        public SystemInformation creator;
        
        public string properties;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bkgClass;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string confirmNbr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cancelNbr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string overrideStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MBOProductCode;
    }
}
