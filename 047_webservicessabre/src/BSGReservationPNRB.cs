using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BSGReservation.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRoot("BSGReservation.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class BSGReservationPNRB
    {
        public AirSegmentSellFromBSGInventoryPNRB Segments;

        public TicketingTimeLimitPNRB TicketingInfo;

        public BSGAssociatedReferenceInformation AssociatedReferenceInformation;
    }
}
