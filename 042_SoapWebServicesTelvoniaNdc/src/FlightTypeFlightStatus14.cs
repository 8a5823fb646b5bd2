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
    public class FlightTypeFlightStatus14
    {
        private string statusCodeField;
        private bool changeOfGaugeIndField;
        private bool changeOfGaugeIndFieldSpecified;
        private bool scheduleChangeIndField;
        private bool scheduleChangeIndFieldSpecified;

        /// <remarks/>
        public string StatusCode
        {
            get { return this.statusCodeField; }
            set { this.statusCodeField = value; }
        }

        /// <remarks/>
        [XmlAttribute()]
        public bool ChangeOfGaugeInd
        {
            get { return this.changeOfGaugeIndField; }
            set { this.changeOfGaugeIndField = value; }
        }

    /// <remarks/>
    [XmlIgnore()]
    public bool ChangeOfGaugeIndSpecified
    {
            get { return this.changeOfGaugeIndFieldSpecified; }
            set { this.changeOfGaugeIndFieldSpecified = value; }
        }

    /// <remarks/>
    [XmlAttribute()]
    public bool ScheduleChangeInd
        {
            get { return this.scheduleChangeIndField; }
            set { this.scheduleChangeIndField = value; }
        }

    /// <remarks/>
    [XmlIgnore()]
    public bool ScheduleChangeIndSpecified
    {
            get { return this.scheduleChangeIndFieldSpecified; }
            set { this.scheduleChangeIndFieldSpecified = value; }
        }
    }
}
