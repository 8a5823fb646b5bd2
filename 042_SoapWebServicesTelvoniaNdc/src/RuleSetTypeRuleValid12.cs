namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class RuleSetTypeRuleValid12
    {
        
        private YearPeriod12 yearPeriodField;
        
        private YearMonthPeriod12 yearMonthPeriodField;
        
        private TimePeriod12 timePeriodField;
        
        private QuarterPeriod12 quarterPeriodField;
        
        private MonthPeriod12 monthPeriodField;
        
        private DayPeriod12 dayPeriodField;
        
        private DateTimePeriod12 dateTimePeriodField;
        
        private DatePeriod12 datePeriodField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }
}
