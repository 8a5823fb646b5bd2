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
    [XmlType(TypeName = "TaxDetailType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [XmlRoot("TaxDetailType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class TaxDetailType4 : TaxCoreType3
    {
        private TaxDetailTypeTotal4 totalField;
        private TaxDetailTypeBreakdown4 breakdownField;

        public TaxDetailTypeTotal4 Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }
        
        public TaxDetailTypeBreakdown4 Breakdown
        {
            get
            {
                return this.breakdownField;
            }
            set
            {
                this.breakdownField = value;
            }
        }
    }
}
