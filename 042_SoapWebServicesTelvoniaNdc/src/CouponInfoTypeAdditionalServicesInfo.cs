using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class CouponInfoTypeAdditionalServicesInfo
    {

        private string groupField;

        private string subGroupField;

        private CodesetType rFISC_DefinedTypeField;

        private string serviceTypeField;

        public string Group
        {
            get
            {
                return this.groupField;
            }
            set
            {
                this.groupField = value;
            }
        }

        public string SubGroup
        {
            get
            {
                return this.subGroupField;
            }
            set
            {
                this.subGroupField = value;
            }
        }

        public CodesetType RFISC_DefinedType
        {
            get
            {
                return this.rFISC_DefinedTypeField;
            }
            set
            {
                this.rFISC_DefinedTypeField = value;
            }
        }

        public string ServiceType
        {
            get
            {
                return this.serviceTypeField;
            }
            set
            {
                this.serviceTypeField = value;
            }
        }
    }
}
