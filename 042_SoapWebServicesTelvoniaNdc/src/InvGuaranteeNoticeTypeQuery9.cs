using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public class InvGuaranteeNoticeTypeQuery9
    {

        private bool guaranteeRequestIndField;

        private bool guaranteeRequestIndFieldSpecified;

        [XmlAttributeAttribute()]
        public bool GuaranteeRequestInd
        {
            get => this.guaranteeRequestIndField;
            set => this.guaranteeRequestIndField = value;
        }

        [XmlIgnoreAttribute()]
        public bool GuaranteeRequestIndSpecified
        {
            get => this.guaranteeRequestIndFieldSpecified;
            set => this.guaranteeRequestIndFieldSpecified = value;
        }
    }
}
