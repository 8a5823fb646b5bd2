using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType6))]
    [XmlIncludeAttribute(typeof(POA_AirlineParticipantType5))]
    [XmlIncludeAttribute(typeof(OperatingCarrierParticipantType5))]
    [XmlIncludeAttribute(typeof(ORA_AirlineParticipantType5))]
    [XmlIncludeAttribute(typeof(MarketingCarrierParticipantType5))]
    [XmlIncludeAttribute(typeof(POA_AirlineRecipientType5))]
    [XmlIncludeAttribute(typeof(ORA_AirlineRecipientType5))]
    [XmlIncludeAttribute(typeof(OperatingCarrierRecipientType5))]
    [XmlIncludeAttribute(typeof(MarketingCarrierRecipientType5))]
    [XmlIncludeAttribute(typeof(POA_AirlineSenderType5))]
    [XmlIncludeAttribute(typeof(ORA_AirlineSenderType5))]
    [XmlIncludeAttribute(typeof(OperatingCarrierSenderType5))]
    [XmlIncludeAttribute(typeof(MarketingCarrierSenderType5))]
    [XmlIncludeAttribute(typeof(MarketingCarrierType6))]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AirlineCoreRepType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("AirlineCoreRepType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class AirlineCoreRepType6 : SupplierCoreRepType7
    {
        private AirlineID6 airlineIDField;
        private string nameField;

        /// <remarks/>
        public AirlineID6 AirlineID
        {
            get
            {
                return this.airlineIDField;
            }
            set
            {
                this.airlineIDField = value;
            }
        }

        /// <remarks/>
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("AirlineID", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
    public partial class AirlineID6 : AirlineID_Type6
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AirlineID_Type", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRootAttribute("AirlineID_Type", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public partial class AirlineID_Type6
    {
        private string refsField;
        private string objectMetaReferencesField;
        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string ObjectMetaReferences
        {
            get
            {
                return this.objectMetaReferencesField;
            }
            set
            {
                this.objectMetaReferencesField = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
