using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "UnstructuredFareCalcType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [XmlRootAttribute("UnstructuredFareCalcType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class UnstructuredFareCalcType14
    {
        private CouponPurposeListType14 purposeField;

        private bool purposeFieldSpecified;

        private string pricingCodeField;

        private string reportingCodeField;

        private string infoField;

        public CouponPurposeListType14 Purpose
        {
            get
            {
                return this.purposeField;
            }
            set
            {
                this.purposeField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool PurposeSpecified
        {
            get
            {
                return this.purposeFieldSpecified;
            }
            set
            {
                this.purposeFieldSpecified = value;
            }
        }

        public string PricingCode
        {
            get
            {
                return this.pricingCodeField;
            }
            set
            {
                this.pricingCodeField = value;
            }
        }

        public string ReportingCode
        {
            get
            {
                return this.reportingCodeField;
            }
            set
            {
                this.reportingCodeField = value;
            }
        }

        public string Info
        {
            get
            {
                return this.infoField;
            }
            set
            {
                this.infoField = value;
            }
        }
    }
}
