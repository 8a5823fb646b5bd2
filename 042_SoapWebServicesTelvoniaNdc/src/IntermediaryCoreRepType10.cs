using System;
using System.Xml.Serialization;
using SoapWebServices.Telvonia.Ndc;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IntermediaryCoreRepType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSystemType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysMsgPartyCoreType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysSenderType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorMsgPartyCoreType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorSenderType10))]
    public partial class IntermediaryCoreRepType10 : ActorObjectType11
    {
        private string nameField;

        private string categoryField;

        private IntermediaryCoreRepTypeContact10[] contactField;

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

        /// <remarks/>
        public string Category
        {
            get
            {
                return this.categoryField;
            }
            set
            {
                this.categoryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact10[] Contact
        {
            get
            {
                return this.contactField;
            }
            set
            {
                this.contactField = value;
            }
        }
    }
}
