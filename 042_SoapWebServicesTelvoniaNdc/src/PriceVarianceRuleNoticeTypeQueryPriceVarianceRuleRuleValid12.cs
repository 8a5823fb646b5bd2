namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid12
    {
        private DatePeriod12 datePeriodField;
        private DateTimePeriod12 dateTimePeriodField;
        private DayPeriod12 dayPeriodField;
        private MonthPeriod12 monthPeriodField;
        private QuarterPeriod12 quarterPeriodField;
        private TimePeriod12 timePeriodField;
        private YearMonthPeriod12 yearMonthPeriodField;
        private YearPeriod12 yearPeriodField;

        public DatePeriod12 DatePeriod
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

        public DateTimePeriod12 DateTimePeriod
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

        public DayPeriod12 DayPeriod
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

        public MonthPeriod12 MonthPeriod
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

        public QuarterPeriod12 QuarterPeriod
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

        public TimePeriod12 TimePeriod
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

        public YearMonthPeriod12 YearMonthPeriod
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

        public YearPeriod12 YearPeriod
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
    }
}
