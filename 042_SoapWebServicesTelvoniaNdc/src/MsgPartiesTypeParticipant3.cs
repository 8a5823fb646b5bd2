using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    public class MsgPartiesTypeParticipant3
    {

        private AggregatorParticipant3 aggregatorParticipantField;

        private EnabledSystemParticipant3 enabledSystemParticipantField;

        private MarketingCarrierParticipant3 marketingCarrierParticipantField;

        private ORA_Participant3 oRA_ParticipantField;

        private OperatingCarrierParticipant3 operatingCarrierParticipantField;

        private POA_Participant3 pOA_ParticipantField;

        private RetailSupplierParticipant3 retailSupplierParticipantField;

        private TravelAgencyParticipant3 travelAgencyParticipantField;

        private CorporateParticipant3 corporateParticipantField;

        public AggregatorParticipant3 AggregatorParticipant
        {
            get
            {
                return this.aggregatorParticipantField;
            }
            set
            {
                this.aggregatorParticipantField = value;
            }
        }

        public EnabledSystemParticipant3 EnabledSystemParticipant
        {
            get
            {
                return this.enabledSystemParticipantField;
            }
            set
            {
                this.enabledSystemParticipantField = value;
            }
        }

        public MarketingCarrierParticipant3 MarketingCarrierParticipant
        {
            get
            {
                return this.marketingCarrierParticipantField;
            }
            set
            {
                this.marketingCarrierParticipantField = value;
            }
        }

        public ORA_Participant3 ORA_Participant
        {
            get
            {
                return this.oRA_ParticipantField;
            }
            set
            {
                this.oRA_ParticipantField = value;
            }
        }

        public OperatingCarrierParticipant3 OperatingCarrierParticipant
        {
            get
            {
                return this.operatingCarrierParticipantField;
            }
            set
            {
                this.operatingCarrierParticipantField = value;
            }
        }

        public POA_Participant3 POA_Participant
        {
            get
            {
                return this.pOA_ParticipantField;
            }
            set
            {
                this.pOA_ParticipantField = value;
            }
        }

        public RetailSupplierParticipant3 RetailSupplierParticipant
        {
            get
            {
                return this.retailSupplierParticipantField;
            }
            set
            {
                this.retailSupplierParticipantField = value;
            }
        }

        public TravelAgencyParticipant3 TravelAgencyParticipant
        {
            get
            {
                return this.travelAgencyParticipantField;
            }
            set
            {
                this.travelAgencyParticipantField = value;
            }
        }

        public CorporateParticipant3 CorporateParticipant
        {
            get
            {
                return this.corporateParticipantField;
            }
            set
            {
                this.corporateParticipantField = value;
            }
        }
    }
}
