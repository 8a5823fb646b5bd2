using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = NamespaceConstants.OrderReshopRS)]
    public class CarryOnAllowanceTypeCarryOnBag14
    {
        private string bDC_AnalysisResultField;
        private string refsField;

        /// <remarks/>
        public WeightAllowance14 WeightAllowance { get; set; }

        /// <remarks/>
        [XmlElement("PieceAllowance")]
        public PieceAllowance14[] PieceAllowance { get; set; }

        /// <remarks/>
        public DimensionAllowance14 DimensionAllowance { get; set; }

        /// <remarks/>
        public AllowanceDescription14 AllowanceDescription { get; set; }

        /// <remarks/>
        public BaggageDeterminingCarrierType14 BaggageDeterminingCarrier { get; set; }

        /// <remarks/>
        public string BDC_AnalysisResult
        {
            get { return this.bDC_AnalysisResultField; }
            set { this.bDC_AnalysisResultField = value; }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
    }

}
