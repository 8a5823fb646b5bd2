using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorMsgPartyCoreType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorSenderType10))]
    public partial class AggregatorType10 : IntermediaryCoreRepType10
    {
        private RoleOfIntermediaryReference10 roleOfIntermediaryReferenceField;

        private AggregatorID11 aggregatorIDField;

        private string connectMethodField;

        /// <remarks/>
        public RoleOfIntermediaryReference10 RoleOfIntermediaryReference
        {
            get
            {
                return this.roleOfIntermediaryReferenceField;
            }
            set
            {
                this.roleOfIntermediaryReferenceField = value;
            }
        }

        /// <remarks/>
        public AggregatorID11 AggregatorID
        {
            get
            {
                return this.aggregatorIDField;
            }
            set
            {
                this.aggregatorIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConnectMethod
        {
            get
            {
                return this.connectMethodField;
            }
            set
            {
                this.connectMethodField = value;
            }
        }
    }
}
