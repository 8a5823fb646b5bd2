using System.ComponentModel.DataAnnotations;
using System.Xml;
using EVDEFEN.Configuration;

namespace VCard.Configuration
{
    /// <summary>
    /// Defines configuration specific for VCards.
    /// </summary>
	public class VCardsConfiguration : EVDEFEN.Configuration.SoloConfigurationBase
	{
        /// <summary>
        /// VCards configuration internal name used when saving configuration as XML.
        /// </summary>
		public const string VCardsConfigInternalName = "VCardsConfig";

		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		public VCardsConfiguration()
            :base("Common VCards configuration", VCardsConfigInternalName)
        {
        }

       
        /// <summary>
        /// Password read by VirtualCard for protected card data.
        /// </summary>
        [Display(Order = 1)]
        public string Password { get; set; } = "";
        
        /// <inheritdoc />
        public override bool ImportXml(XmlElement xmlElement)
        {
            // The element is named "VCards", not the internal name VCardsConfig.
            if (xmlElement.Name != "VCards")
                return false;
            
            foreach (XmlAttribute attr in xmlElement.Attributes)
            {
                if (attr.Name == "password")
                {
                    Password = attr.Value;
                    // Without a password attribute the import reports failure and Password keeps
                    // its default.
                    return true;
                }
                
            }
            return false;
        } // ImportXml
    } // VCardsConfiguration
} // VCard.Configuration
