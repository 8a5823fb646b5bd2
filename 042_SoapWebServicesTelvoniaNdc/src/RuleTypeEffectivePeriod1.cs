namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class RuleTypeEffectivePeriod1
    {
        private YearPeriod1 yearPeriodField;

        private YearMonthPeriod1 yearMonthPeriodField;

        private TimePeriod1 timePeriodField;

        private QuarterPeriod1 quarterPeriodField;

        private MonthPeriod1 monthPeriodField;

        private DayPeriod1 dayPeriodField;

        private DateTimePeriod1 dateTimePeriodField;

        private DatePeriod1 datePeriodField;

        /// <remarks />
        public YearPeriod1 YearPeriod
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

        /// <remarks />
        public YearMonthPeriod1 YearMonthPeriod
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

        /// <remarks />
        public TimePeriod1 TimePeriod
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

        /// <remarks />
        public QuarterPeriod1 QuarterPeriod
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

        /// <remarks />
        public MonthPeriod1 MonthPeriod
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

        /// <remarks />
        public DayPeriod1 DayPeriod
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

        /// <remarks />
        public DateTimePeriod1 DateTimePeriod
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

        /// <remarks />
        public DatePeriod1 DatePeriod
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
