namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatAvailabilityRSSeatMapCabinComponentLocationRowPosition
    {
        private string beginField;

        private string endField;

        private BeforeOrAfterListType beforeOrAfterField;

        private bool beforeOrAfterFieldSpecified;

        private string[] columnPositionField;

        private string orientationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string Begin
        {
            get
            {
                return this.beginField;
            }
            set
            {
                this.beginField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string End
        {
            get
            {
                return this.endField;
            }
            set
            {
                this.endField = value;
            }
        }

        /// <remarks/>
        public BeforeOrAfterListType BeforeOrAfter
        {
            get
            {
                return this.beforeOrAfterField;
            }
            set
            {
                this.beforeOrAfterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeforeOrAfterSpecified
        {
            get
            {
                return this.beforeOrAfterFieldSpecified;
            }
            set
            {
                this.beforeOrAfterFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ColumnPosition")]
        public string[] ColumnPosition
        {
            get
            {
                return this.columnPositionField;
            }
            set
            {
                this.columnPositionField = value;
            }
        }

        /// <remarks/>
        public string Orientation
        {
            get
            {
                return this.orientationField;
            }
            set
            {
                this.orientationField = value;
            }
        }
    }
}
