namespace webservices.amadeus
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FreeTextQualificationTypeI", Namespace="http://xml.amadeus.com/TNLRES_00_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextQualificationTypeI", Namespace="http://xml.amadeus.com/TNLRES_00_1_1A", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FreeTextQualificationTypeI9 {
        /// <summary>
        /// Character describing function in which free text will be used. Standard codes should be considered, but proprietary codes may be used if international codes not applicable.
        /// </summary>
        public string subjectQualifier;

        /// <summary>
        /// Type of free form message being used.  Eg. hotel message with regular commission.  The standardised way to transfer free form messages is in free text format.  Local type codes should be preceded with a character as shown for site specific codes in the following table:  For PNR AddMultiElements   Hx = HTK:                 9L = SSR Other:                1L = FP:                       Ax = ADC:                             9F = DRM: non-applicable                       9J = SSR Food:              9M = SSR FQTS:              9N = SSR STCR:              9P = SSR UPGRADE:   For TLS Sell Message   Dx = HTK: non-applicable  For PNR Reply and ZENBEVIA segments   BEQ = attached binary EquipmentPlus request   BIR = attached binary PNR response   BPM = printable message for Arrivalgate cards   FRO = standard FROM text   FSC = standard subject field   ZENBEVIA = attached free text ZENBEVIA   SSR ASVC = ASVC code (old style in ZENBEVIA segments)   SSR FRCS = FRCS code for cabin baggage   SSR SEAT = SEAT code   SSR TKML = Ticket time limit in ZENBEVIA   SSR UPRX = UPRX code (old style in ZENBEVIA segments)   SSR VGML = VGML code   TIF = TICKET ISSUED BY FIELD    STANDARD QUALIFIER FOR CURRENCY  Quoted in ISO 4217.   VALUE      DESCRIPTION  TOP      ISO 4217   UIP      VALUE ADDED TAX   ZZZ      Mutually defined
        /// </summary>
        public string type;
    }
}
