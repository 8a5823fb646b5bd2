using System.Resources;

namespace EVDEFEN.I18n
{
	/// <summary>
	/// Looks a resource key up in the global strings.
	/// </summary>
	public static class StringResourceExtension
	{
		/// <summary>
		/// The text of the key in GlobalStrings for the current context culture (falling back to
		/// the neutral resources); null when the key is empty or not a known resource.
		/// </summary>
		public static string GetString(this string resourceKey)
		{
			if (string.IsNullOrEmpty(resourceKey)) return null;
			try
			{
				return GlobalStrings.ResourceManager.GetString(resourceKey, ResourceManager.Culture);
			}
			catch (MissingManifestResourceException)
			{
				return null;
			}
		}
	}
}
