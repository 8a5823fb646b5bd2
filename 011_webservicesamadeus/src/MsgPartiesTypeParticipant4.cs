using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus
{
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", AnonymousType=true)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class MsgPartiesTypeParticipant4
    {
        
        public AggregatorParticipant4 AggregatorParticipant;
        
        public EnabledSystemParticipant4 EnabledSystemParticipant;
        
        public MarketingCarrierParticipant4 MarketingCarrierParticipant;
        
        public ORA_Participant4 ORA_Participant;
        
        public OperatingCarrierParticipant4 OperatingCarrierParticipant;
        
        public POA_Participant4 POA_Participant;
        
        public RetailSupplierParticipant4 RetailSupplierParticipant;
        
        public TravelAgencyParticipant4 TravelAgencyParticipant;
        
        public CorporateParticipant4 CorporateParticipant;
    }
}
