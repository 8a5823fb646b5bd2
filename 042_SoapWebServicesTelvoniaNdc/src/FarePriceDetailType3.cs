using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FarePriceDetailType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [XmlRoot("FarePriceDetailType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class FarePriceDetailType3 : FarePriceBaseType4
    {
        private TaxDetailType4 taxesField;
        private TaxExemption3 taxExemptionField;
        private System.DateTime requestedDateField;
        private bool requestedDateFieldSpecified;
        private string alignmentField;

        public TaxDetailType4 Taxes
        {
            get
            {
                return this.taxesField;
            }
            set
            {
                this.taxesField = value;
            }
        }
        
        public TaxExemption3 TaxExemption
        {
            get
            {
                return this.taxExemptionField;
            }
            set
            {
                this.taxExemptionField = value;
            }
        }
        
        [XmlElement(DataType = "date")]
        public System.DateTime RequestedDate
        {
            get
            {
                return this.requestedDateField;
            }
            set
            {
                this.requestedDateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool RequestedDateSpecified
        {
            get
            {
                return this.requestedDateFieldSpecified;
            }
            set
            {
                this.requestedDateFieldSpecified = value;
            }
        }
        
        public string Alignment
        {
            get
            {
                return this.alignmentField;
            }
            set
            {
                this.alignmentField = value;
            }
        }
    }
}
