namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PricingParametersNoticeTypeQuery1
    {
        private bool autoExchangeReqIndField;

        private bool autoExchangeReqIndFieldSpecified;

        private bool includeAwardReqIndField;

        private bool includeAwardReqIndFieldSpecified;

        private bool awardOnlyReqIndField;

        private bool awardOnlyReqIndFieldSpecified;

        private bool simpleReqIndField;

        private bool simpleReqIndFieldSpecified;

        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeReqInd
        {
            get
            {
                return this.autoExchangeReqIndField;
            }
            set
            {
                this.autoExchangeReqIndField = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeReqIndSpecified
        {
            get
            {
                return this.autoExchangeReqIndFieldSpecified;
            }
            set
            {
                this.autoExchangeReqIndFieldSpecified = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeAwardReqInd
        {
            get
            {
                return this.includeAwardReqIndField;
            }
            set
            {
                this.includeAwardReqIndField = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeAwardReqIndSpecified
        {
            get
            {
                return this.includeAwardReqIndFieldSpecified;
            }
            set
            {
                this.includeAwardReqIndFieldSpecified = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyReqInd
        {
            get
            {
                return this.awardOnlyReqIndField;
            }
            set
            {
                this.awardOnlyReqIndField = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyReqIndSpecified
        {
            get
            {
                return this.awardOnlyReqIndFieldSpecified;
            }
            set
            {
                this.awardOnlyReqIndFieldSpecified = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleReqInd
        {
            get
            {
                return this.simpleReqIndField;
            }
            set
            {
                this.simpleReqIndField = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleReqIndSpecified
        {
            get
            {
                return this.simpleReqIndFieldSpecified;
            }
            set
            {
                this.simpleReqIndFieldSpecified = value;
            }
        }
    }
}
