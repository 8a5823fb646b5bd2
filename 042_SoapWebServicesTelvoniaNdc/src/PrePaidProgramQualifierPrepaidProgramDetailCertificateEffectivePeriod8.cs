using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    public class PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod8
    {

        private YearPeriod8 yearPeriodField;

        private YearMonthPeriod8 yearMonthPeriodField;

        private TimePeriod8 timePeriodField;

        private QuarterPeriod8 quarterPeriodField;

        private MonthPeriod8 monthPeriodField;

        private DayPeriod8 dayPeriodField;

        private DateTimePeriod8 dateTimePeriodField;

        private DatePeriod8 datePeriodField;

        /// <remarks/>
        public YearPeriod8 YearPeriod
        {
            get
            {
                return this.yearPeriodField;
            }
            set
            {
                this.yearPeriodField = value;
            }
        }

        /// <remarks/>
        public YearMonthPeriod8 YearMonthPeriod
        {
            get
            {
                return this.yearMonthPeriodField;
            }
            set
            {
                this.yearMonthPeriodField = value;
            }
        }

        /// <remarks/>
        public TimePeriod8 TimePeriod
        {
            get
            {
                return this.timePeriodField;
            }
            set
            {
                this.timePeriodField = value;
            }
        }

        /// <remarks/>
        public QuarterPeriod8 QuarterPeriod
        {
            get
            {
                return this.quarterPeriodField;
            }
            set
            {
                this.quarterPeriodField = value;
            }
        }

        /// <remarks/>
        public MonthPeriod8 MonthPeriod
        {
            get
            {
                return this.monthPeriodField;
            }
            set
            {
                this.monthPeriodField = value;
            }
        }

        /// <remarks/>
        public DayPeriod8 DayPeriod
        {
            get
            {
                return this.dayPeriodField;
            }
            set
            {
                this.dayPeriodField = value;
            }
        }

        /// <remarks/>
        public DateTimePeriod8 DateTimePeriod
        {
            get
            {
                return this.dateTimePeriodField;
            }
            set
            {
                this.dateTimePeriodField = value;
            }
        }

        /// <remarks/>
        public DatePeriod8 DatePeriod
        {
            get
            {
                return this.datePeriodField;
            }
            set
            {
                this.datePeriodField = value;
            }
        }
    }
}
