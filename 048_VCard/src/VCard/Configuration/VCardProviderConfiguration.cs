/*
 * Loads a card provider's settings from an XML element into a configuration shared by all provider
 * kinds. Attributes on the element set Name and Caption, and any other attribute goes to
 * ApplyXmlImport. The first "properties" child is then scanned for "add" entries, whose key/value
 * pairs are applied the same way. The provider type name is fixed at construction and is resolved
 * to a runtime Type only when GetVCardProviderType is called.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using EVDEFEN.Configuration;

namespace VCard.Configuration
{
    /// <summary>
    /// Defines configuration specific for card provider.
    /// </summary>
    public abstract class VCardProviderConfiguration : MultiConfigurationBase
    {
        /// <summary>
        /// Card provider configuration internal name used when saving configuration as XML.
        /// </summary>
        public const string VCardProviderConfigurationGroupName = "VCardProvider";

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        protected VCardProviderConfiguration(string backendTypeName, string displayName)
            : base(displayName, VCardProviderConfigurationGroupName)
        {
            // The name is stored as given and is not checked until GetVCardProviderType resolves
            // it.
            VCardProviderTypeName = backendTypeName;
        }
        
        [Display(Order = -4)]
        public string Caption { get; set; } = "";
        
        [Display(Order = -8)]
        public string VCardProviderTypeName { get; private set; }
        
        public Type GetVCardProviderType()
        {
            // An unresolvable name throws here instead of returning null.
            return Type.GetType(VCardProviderTypeName) ?? throw new InvalidOperationException($"Could not find type {VCardProviderTypeName}");
        }
        
        /// <inheritdoc />
        public override bool ImportXml(XmlElement xmlElement)
        {
            if (xmlElement.Attributes != null)
			{
				foreach (XmlAttribute attr in xmlElement.Attributes)
				{
					string attrName = attr.Name;
                    string attrValue = attr.Value;
                    if (attrName == "name")
                        Name = attrValue;
                    else if (attrName == "caption")
                        Caption = attrValue;
                    else 
                        ApplyXmlImport(attrName, attrValue);
                }
			}

			XmlElement xePars = null;
			// Only the first child named "properties" is used; any later ones are ignored.
			foreach (XmlNode x in xmlElement)
			{
				if (x.Name == "properties")
				{
					xePars = x as XmlElement;
					break;
				}
			} // foreach

			if (xePars != null)
			{
				foreach (XmlNode x in xePars)
				{
					// Nodes without attributes, such as text or comments, are skipped.
					if (x.Attributes == null)
						continue;

					if (x.Name == "add")
					{
						// add
						string key = x.Attributes["key"]?.Value;
						string val = x.Attributes["value"]?.Value;
						// Entries missing a key or a value are ignored, and the key "name" sets
						// Name instead of going to ApplyXmlImport.
						if (key == "name" && val != null)
							Name = val;
                        else if (key != null && val != null)
                            ApplyXmlImport(key, val);
					}
				} // foreach
			} // if
            
            // Returns true for any element, because the element name is never checked here.
            return true;
        } // ImportXml
    } // VCardProviderConfiguration
} // VCard.Configuration
