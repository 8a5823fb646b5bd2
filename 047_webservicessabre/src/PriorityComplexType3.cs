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
    [XmlTypeAttribute(TypeName="PriorityComplexType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class PriorityComplexType3 {

        public PriorityType3 Price;

        public PriorityLegType3 DirectFlights;

        public PriorityType3 Time;

        public PriorityType3 Vendor;

        public CarrierType3 MarketingCarrier;

        public CarrierType3 OperatingCarrier;

        public PriorityType3 ElapsedTime;

        public PriorityLegType3 DepartureTime;

        public PriorityLegType3 ConnectionTime;
    }
}
