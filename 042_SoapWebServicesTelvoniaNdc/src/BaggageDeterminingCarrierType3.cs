using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "BaggageDeterminingCarrierType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [XmlRoot("BaggageDeterminingCarrierType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class BaggageDeterminingCarrierType3
    {
        private AirlineID3 airlineIDField;

        private string nameField;

        private string bagRuleField;

        private string bDC_AnalysisResultField;

        private BaggageDeterminingCarrierTypeBDC_Reason3 bDC_ReasonField;
        private bool bDC_ReasonFieldSpecified;

        /// <remarks/>
        public AirlineID3 AirlineID
        {
            get { return this.airlineIDField; }
            set { this.airlineIDField = value; }
        }

        /// <remarks/>
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        /// <remarks/>
        public string BagRule
        {
            get { return this.bagRuleField; }
            set { this.bagRuleField = value; }
        }

        /// <remarks/>
        public string BDC_AnalysisResult
        {
            get { return this.bDC_AnalysisResultField; }
            set { this.bDC_AnalysisResultField = value; }
        }

        /// <remarks/>
        [XmlAttribute]
        public BaggageDeterminingCarrierTypeBDC_Reason3 BDC_Reason
        {
            get { return this.bDC_ReasonField; }
            set { this.bDC_ReasonField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool BDC_ReasonSpecified
        {
            get { return this.bDC_ReasonFieldSpecified; }
            set { this.bDC_ReasonFieldSpecified = value; }
        }
    }
}
