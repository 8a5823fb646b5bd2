using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="MsgPartiesType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("MsgPartiesType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class MsgPartiesType4
    {
        private MsgPartiesTypeSender4 senderField;

        private MsgPartiesTypeParticipant3[] participantsField;

        private MsgPartiesTypeRecipient3 recipientField;

        public MsgPartiesTypeSender4 Sender
        {
            get
            {
                return this.senderField;
            }
            set
            {
                this.senderField = value;
            }
        }


        [XmlArrayItemAttribute("Participant", IsNullable=false)]
        public MsgPartiesTypeParticipant3[] Participants
        {
            get
            {
                return this.participantsField;
            }
            set
            {
                this.participantsField = value;
            }
        }


        public MsgPartiesTypeRecipient3 Recipient
        {
            get
            {
                return this.recipientField;
            }
            set
            {
                this.recipientField = value;
            }
        }
    }
}
