/*
 * Holds email style overrides for variable rendering, one text value per property, each falling
 * back to an EmailSettings default. Setters store null instead of a value equal to the default.
 * The fields therefore keep only real overrides, and an unset property follows the default even if
 * that default changes later.
 */
using BrivoLio.Settings;

namespace BrivoLio.Variables
{
    public class VariableStyleSettings
	{
		/// <summary>
		/// Unlike the other backing members this is a private auto-property, but it is used exactly
		/// like the fields.
		/// </summary>
		string _fontFamily { get; set; }
		string _fontSize;
		string _fontColor;
		string _backColor;
		string _tableBackColor;
		string _tableHeaderBackColor;
		string _tableHeaderColor;
		string _linkColor;

		public string FontFamily
		{
			get
			{
				// A read never returns null unless the default itself is null.
				return _fontFamily ?? EmailSettings.EmailDefaultFontFamily;
			}
			set
			{
				// The comparison is exact and case-sensitive: if the default is "Arial", setting
				// "Arial" clears the override, while "arial" is kept as one.
				if (value == null || value == EmailSettings.EmailDefaultFontFamily)
					_fontFamily = null;
				else
					_fontFamily = value;
			}
		}

		public string FontSize
		{
			get
			{
				return _fontSize ?? EmailSettings.EmailDefaultFontSize;
			}
			set
			{
				if (value == null || value == EmailSettings.EmailDefaultFontSize)
					_fontSize = null;
				else
					_fontSize = value;
			}
		}

		public string FontColor
		{
			get
			{
				return _fontColor ?? EmailSettings.EmailDefaultFontColor;
			}
			set
			{
				if (value == null || value == EmailSettings.EmailDefaultFontColor)
					_fontColor = null;
				else
					_fontColor = value;
			}
		}

		public string BackColor
		{
			get
			{
				return _backColor ?? EmailSettings.EmailDefaultBackColor;
			}
			set
			{
				if (value == null || value == EmailSettings.EmailDefaultBackColor)
					_backColor = null;
				else
					_backColor = value;
			}
		}

		public string TableBackColor
		{
			get
			{
				return _tableBackColor ?? EmailSettings.EmailTableDefaultBackColor;
			}
			set
			{
				if (value == null || value == EmailSettings.EmailTableDefaultBackColor)
					_tableBackColor = null;
				else
					_tableBackColor = value;
			}
		}

		public string TableHeaderBackColor
		{
			get
			{
				return _tableHeaderBackColor ?? EmailSettings.EmailDefaultTableHeaderBackColor;
			}
			set
			{
				if (value == null || value == EmailSettings.EmailDefaultTableHeaderBackColor)
					_tableHeaderBackColor = null;
				else
					_tableHeaderBackColor = value;
			}
		}

		public string TableHeaderColor
		{
			get
			{
				return _tableHeaderColor ?? EmailSettings.EmailDefaultTableHeaderColor;
			}
			set
			{
				if (value == null || value == EmailSettings.EmailDefaultTableHeaderColor)
					_tableHeaderColor = null;
				else
					_tableHeaderColor = value;
			}
		}

		public string LinkColor
		{
			get
			{
				return _linkColor ?? EmailSettings.EmailDefaultLinkColor;
			}
			set
			{
				if (value == null || value == EmailSettings.EmailDefaultLinkColor)
					_linkColor = null;
				else
					_linkColor = value;
			}
		}
	}
}
