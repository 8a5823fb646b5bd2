using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bags
    {

        private MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsAttributes attributesField;

        private string display_textField;

        private string excess_firstField;

        private string excess_lastField;

        private string freeField;

        private string optional_service_idField;

        private string os_sequenceField;

        private MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsSize sizeField;

        private MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsWeight weightField;

        private MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsFee feeField;

        public MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsAttributes attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }

        public string display_text
        {
            get
            {
                return this.display_textField;
            }
            set
            {
                this.display_textField = value;
            }
        }

        public string excess_first
        {
            get
            {
                return this.excess_firstField;
            }
            set
            {
                this.excess_firstField = value;
            }
        }

        public string excess_last
        {
            get
            {
                return this.excess_lastField;
            }
            set
            {
                this.excess_lastField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string free
        {
            get
            {
                return this.freeField;
            }
            set
            {
                this.freeField = value;
            }
        }

        public string optional_service_id
        {
            get
            {
                return this.optional_service_idField;
            }
            set
            {
                this.optional_service_idField = value;
            }
        }

        public string os_sequence
        {
            get
            {
                return this.os_sequenceField;
            }
            set
            {
                this.os_sequenceField = value;
            }
        }

        public MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsSize size
        {
            get
            {
                return this.sizeField;
            }
            set
            {
                this.sizeField = value;
            }
        }

        public MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsWeight weight
        {
            get
            {
                return this.weightField;
            }
            set
            {
                this.weightField = value;
            }
        }

        public MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsFee fee
        {
            get
            {
                return this.feeField;
            }
            set
            {
                this.feeField = value;
            }
        }
    }
}
