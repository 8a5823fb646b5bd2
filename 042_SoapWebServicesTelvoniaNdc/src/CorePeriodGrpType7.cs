using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CorePeriodGrpType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRootAttribute("CorePeriodGrpType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class CorePeriodGrpType7
    {
        private DatePeriodType7 dateField;
        private DateTimePeriodType7 dateTimeField;
        private CorePeriodGrpTypeTimeStamp7 timeStampField;

        public DatePeriodType7 Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        public DateTimePeriodType7 DateTime
        {
            get
            {
                return this.dateTimeField;
            }
            set
            {
                this.dateTimeField = value;
            }
        }

        public CorePeriodGrpTypeTimeStamp7 TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                this.timeStampField = value;
            }
        }
    }
}
