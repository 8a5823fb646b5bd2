using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("CorporateSender", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = false)]
    public class CorporateSender3
    {

        private string nameField;

        private string idField;

        private string corporateCodeField;

        private string iATA_NumberField;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public string CorporateCode
        {
            get
            {
                return this.corporateCodeField;
            }
            set
            {
                this.corporateCodeField = value;
            }
        }

        public string IATA_Number
        {
            get
            {
                return this.iATA_NumberField;
            }
            set
            {
                this.iATA_NumberField = value;
            }
        }
    }
}
