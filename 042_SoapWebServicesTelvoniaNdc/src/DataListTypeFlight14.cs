using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/OrderReshopRS", AnonymousType = true)]
    public partial class DataListTypeFlight14
    {

        private TotalJourneyType14 journeyField;

        private SegmentReferences14 segmentReferencesField;

        private DataListTypeFlightSettlement14 settlementField;

        private string refsField;

        private string flightKeyField;

        public TotalJourneyType14 Journey
        {
            get
            {
                return this.journeyField;
            }
            set
            {
                this.journeyField = value;
            }
        }

        public SegmentReferences14 SegmentReferences
        {
            get
            {
                return this.segmentReferencesField;
            }
            set
            {
                this.segmentReferencesField = value;
            }
        }

        public DataListTypeFlightSettlement14 Settlement
        {
            get
            {
                return this.settlementField;
            }
            set
            {
                this.settlementField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [XmlAttribute(DataType = "ID")]
        public string FlightKey
        {
            get
            {
                return this.flightKeyField;
            }
            set
            {
                this.flightKeyField = value;
            }
        }
    }

}
