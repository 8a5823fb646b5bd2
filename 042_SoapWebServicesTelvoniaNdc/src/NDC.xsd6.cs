using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysParticipantType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysParticipantType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class EnabledSysParticipantType13 : EnabledSysMsgPartyCoreType13
    {

        private string sequenceNumberField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }
    }

}
