using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType13))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IntermediaryCoreRepType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class IntermediaryCoreRepType13 : ActorObjectType14
    {

        private string nameField;

        private string categoryField;

        private IntermediaryCoreRepTypeContact13[] contactField;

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

        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact13[] Contact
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
