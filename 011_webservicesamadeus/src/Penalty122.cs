using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

namespace webservices.amadeus;

/// <remarks/>
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[XmlRoot("Penalty", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
public partial class Penalty12 : PenaltyDetailType12 {
}

/// <remarks/>
[Serializable()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlType(TypeName="PenaltyDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[XmlRoot("PenaltyDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
public partial class PenaltyDetailType12 : V172_PenaltyType22 {
}
