using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ServiceType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ServiceType2 {

        public ServiceLevelType2 ServiceLevel;

        public EquipmentType3 Equipment;

        public bool MeetAndGreetInd;

        [XmlIgnoreAttribute()]
        public bool MeetAndGreetIndSpecified;

        public int MaximumBaggage;

        [XmlIgnoreAttribute()]
        public bool MaximumBaggageSpecified;

        public int MaximumPassengers;

        [XmlIgnoreAttribute()]
        public bool MaximumPassengersSpecified;
    }
}
