using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OnTimePerformanceLate
    {

        private string latePercentField;

        private string minutesLateField;

        public string LatePercent
        {
            get
            {
                return this.latePercentField;
            }
            set
            {
                this.latePercentField = value;
            }
        }

        public string MinutesLate
        {
            get
            {
                return this.minutesLateField;
            }
            set
            {
                this.minutesLateField = value;
            }
        }
    }
}
