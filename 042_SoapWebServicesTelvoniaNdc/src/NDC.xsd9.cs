using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType13))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class AggregatorType13 : IntermediaryCoreRepType13
    {

        private RoleOfIntermediaryReference13 roleOfIntermediaryReferenceField;

        private AggregatorID14 aggregatorIDField;

        private string connectMethodField;

        public RoleOfIntermediaryReference13 RoleOfIntermediaryReference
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

        public AggregatorID14 AggregatorID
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
