using SoapWebServices.Telvonia.Ndc;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {


    ///<remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BaggageDeterminingCarrierType", Namespace = NamespaceConstants.OrderReshopRS)]
    [XmlRoot("BaggageDeterminingCarrierType", Namespace = NamespaceConstants.OrderReshopRS, IsNullable = true)]
    public class BaggageDeterminingCarrierType14 : IBaggageDeterminingCarrierType
    {
        private AirlineID14 airlineIDField;
        private string nameField;
        private string bagRuleField;
        private string bDC_AnalysisResultField;
        private BaggageDeterminingCarrierTypeBDC_Reason14 bDC_ReasonField;
        private bool bDC_ReasonFieldSpecified;

        /// <remarks/>
        public AirlineID14 AirlineID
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
        [XmlAttribute()]
        public BaggageDeterminingCarrierTypeBDC_Reason14 BDC_Reason
        {
            get { return this.bDC_ReasonField; }
            set { this.bDC_ReasonField = value; }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool BDC_ReasonSpecified
        {
            get { return this.bDC_ReasonFieldSpecified; }
            set { this.bDC_ReasonFieldSpecified = value; }
        }

        IAirlineID_Type IBaggageDeterminingCarrierType.AirlineID { get => this.AirlineID; }
    }
}
