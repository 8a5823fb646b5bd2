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
    [XmlTypeAttribute(TypeName="MsgPartiesType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class MsgPartiesType5
    {
        
        public MsgPartiesTypeSender4 Sender;
        
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute("Participant", IsNullable=false)]
        public MsgPartiesTypeParticipant4[] Participants;
        
        [XmlElementAttribute(IsNullable=true)]
        public MsgPartiesTypeRecipient4 Recipient;
    }
}
