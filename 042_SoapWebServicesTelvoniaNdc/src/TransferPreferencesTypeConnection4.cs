namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class TransferPreferencesTypeConnection4
    {
        private TransferPreferencesTypeConnectionCode2[] codesField;

        private string maxNumberField;

        private string maxTimeField;

        private string minTimeField;

        private TransferPreferencesTypeConnectionInterline2 interlineField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable = false)]
        public TransferPreferencesTypeConnectionCode2[] Codes
        {
            get
            {
                return this.codesField;
            }
            set
            {
                this.codesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string MaxNumber
        {
            get
            {
                return this.maxNumberField;
            }
            set
            {
                this.maxNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
        public string MaxTime
        {
            get
            {
                return this.maxTimeField;
            }
            set
            {
                this.maxTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
        public string MinTime
        {
            get
            {
                return this.minTimeField;
            }
            set
            {
                this.minTimeField = value;
            }
        }

        /// <remarks/>
        public TransferPreferencesTypeConnectionInterline2 Interline
        {
            get
            {
                return this.interlineField;
            }
            set
            {
                this.interlineField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
