using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
namespace webservices.amadeus
{
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", AnonymousType=true)]
    [XmlRootAttribute("ORA_Participant", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=false)]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ORA_Participant4 : ORA_AirlineParticipantType4
    {
    }
}
