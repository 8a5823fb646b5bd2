namespace SoapWebServices.Telvonia.Ndc
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="TravelTimePreferencesType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("TravelTimePreferencesType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public class TravelTimePreferencesType12
    {

        private decimal timeAmountField;

        private string applicationField;

        private string preferencesLevelField;

        private string preferencesContextField;

        private string uOMField;

        private string refsField;

        /// <remarks/>
        public decimal TimeAmount
        {
            get
            {
                return this.timeAmountField;
            }
            set
            {
                this.timeAmountField = value;
            }
        }

        /// <remarks/>
        public string Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string PreferencesLevel
        {
            get
            {
                return this.preferencesLevelField;
            }
            set
            {
                this.preferencesLevelField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string PreferencesContext
        {
            get
            {
                return this.preferencesContextField;
            }
            set
            {
                this.preferencesContextField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType="duration")]
        public string UOM
        {
            get
            {
                return this.uOMField;
            }
            set
            {
                this.uOMField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType="IDREFS")]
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
    }
}
