using System.ComponentModel.DataAnnotations;
using System.Xml;
using EVDEFEN.Configuration;
using BrivoLio;
using VCard;

namespace VCard.Configuration
{
    /// <summary>
    /// Defines configuration specific for corporate cards.
    /// </summary>
    public class CorporateCardsConfiguration : EVDEFEN.Configuration.SoloConfigurationBase
    {
        /// <summary>
        /// Corporate cards configuration internal name used when saving configuration as XML.
        /// </summary>
        public const string CorporateCardsInternalName = "CorporateCards";
        
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public CorporateCardsConfiguration()
            :base("Corporate cards", CorporateCardsInternalName)
        {
        }
       
        /// <summary>
        /// Password applied to corporate card data.
        /// </summary>
        [Display(Order = 1)]
        public string Password { get; set; } = "";
        
        /// <inheritdoc />
        public override bool ImportXml(XmlElement xmlElement)
        {
            // The element name must match the internal name exactly.
            if (xmlElement.Name != CorporateCardsInternalName)
                return false;
            
            foreach (XmlAttribute attr in xmlElement.Attributes)
            {
                if (attr.Name == "password")
                {
                    Password = attr.Value;
                    // Returns true only when a password attribute is present; without one the
                    // import reports failure.
                    return true;
                }
                
            }
            return false;
        } // ImportXml
    } // CorporateCardsConfiguration
} // VCard.Configuration
