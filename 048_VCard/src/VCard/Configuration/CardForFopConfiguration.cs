using System.ComponentModel.DataAnnotations;
using System.Xml;
using EVDEFEN.Configuration;
using BrivoLio;
using VCard;

namespace VCard.Configuration
{
    /// <summary>
    /// Defines configuration for card data taken from HTTP notification step response.
    /// </summary>
    public class CardForFopConfiguration : SoloConfigurationBase
	{
        /// <summary>
        /// Card For Fop configuration internal name used when saving configuration as XML.
        /// </summary>
		public const string CardForFopConfigInternalName = "CardForFop";

		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		public CardForFopConfiguration()
            :base("Card data from Http notification step response configuration", CardForFopConfigInternalName)
        {
        }

       
        /// <summary>
        /// Password applied to card data from notification step responses.
        /// </summary>
        [Display(Order = 1)]
        public string Password { get; set; } = "";
        
        /// <inheritdoc />
        public override bool ImportXml(XmlElement xmlElement)
        {
            // Only an element with this exact name is accepted.
            if (xmlElement.Name != CardForFopConfigInternalName)
                return false;
            
            foreach (XmlAttribute attr in xmlElement.Attributes)
            {
                if (attr.Name == "password")
                {
                    Password = attr.Value;
                    // Import succeeds only once a password attribute is found; other attributes
                    // are ignored.
                    return true;
                }
                
            }
            return false;
        } // ImportXml
    } // CardForFopConfiguration
} // VCard.Configuration
