using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="BaggageDeterminingCarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRoot("BaggageDeterminingCarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    [DesignerCategory("code")]
    public class BaggageDeterminingCarrierType3
    {
        public AirlineID3 AirlineID;
        public string Name;
        public string BagRule;
        public string BDC_AnalysisResult;
        [XmlAttribute]
        public BaggageDeterminingCarrierTypeBDC_Reason3 BDC_Reason;
        [XmlIgnore]
        public bool BDC_ReasonSpecified;
    }
}
