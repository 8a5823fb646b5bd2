using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class DeckType
    {
        public DeckCodeType DeckCode;
        public string MaximumWeightMeasure;
        public string VolumeMeasure;
        public string LateralArmFromMeasure;
        public string LateralArmToMeasure;
        public string BalanceArmFWDMeasure;
        public string BalanceArmAFTMeasure;
        public string RemarksText;
    }
}
