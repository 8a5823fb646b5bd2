/*
 * Switches the context culture and UI culture held by CultureDomainBase for a scope, and puts the
 * earlier ones back on Dispose. Each constructor records the current culture ids before it assigns
 * the new cultures. Static factories and cached CultureInfo instances cover common cultures, and
 * helpers handle decimal separators and culture-name checks.
 */
using System.Globalization;
using EVDEFEN.I18n;

namespace BelbeRix
{
    public class CultureDomain : CultureDomainBase
    {
        /// <summary>
        /// Ids captured before the switch; null means that setting was not changed, and Dispose
        /// leaves it alone.
        /// </summary>
        private readonly string? _restoreCultureId;
        private readonly string? _restoreUiCultureId;
        private readonly CultureInfo? _culture;
        private readonly CultureInfo? _uiCulture;
        
        /// <summary>
        /// GetCultureInfo returns cached read-only instances, so these can be shared freely.
        /// </summary>
        public static CultureInfo USACultureInfo { get; } = CultureInfo.GetCultureInfo("en-US");
        public static CultureInfo UnitedKingdomCultureInfo { get; } = CultureInfo.GetCultureInfo("en-GB");
        public static CultureInfo Swedish { get; } = CultureInfo.GetCultureInfo("sv-SE");

        private bool _disposed;

        /// <summary>
        /// Changes only the UI culture, so _restoreCultureId stays null and only the UI culture id
        /// is restored later.
        /// </summary>
        public CultureDomain(CultureInfo uiCulture)
        {
            _restoreUiCultureId = ContextUICultureId;
            ContextUICulture = uiCulture;
            _uiCulture = uiCulture;
        }

        public CultureDomain(CultureInfo uiCulture, CultureInfo culture)
        {
            _restoreCultureId = ContextCultureId;
            _restoreUiCultureId = ContextUICultureId;
            ContextCulture = culture;
            ContextUICulture = uiCulture;
            _culture = culture;
            _uiCulture = uiCulture;
        }

        /// <summary>
        /// A null name falls back to "en-GB"; an unknown name throws CultureNotFoundException from
        /// GetCultureInfo.
        /// </summary>
        public CultureDomain(string? uiCultureName) : this(CultureInfo.GetCultureInfo(uiCultureName ?? "en-GB")) { }
        public CultureDomain(string uiCultureName, string cultureName) : this(CultureInfo.GetCultureInfo(uiCultureName), CultureInfo.GetCultureInfo(cultureName)) { }

        /// <summary>
        /// When built with only a UI culture, the UI culture also serves as the formatting culture.
        /// </summary>
        public CultureInfo CultureInfo => _culture ?? _uiCulture!;
        public CultureInfo UICultureInfo => _uiCulture!;

        ~CultureDomain()
        {
            Dispose(false);
        }

        /// <summary>
        /// Restoring happens only on an explicit Dispose; a call from the finalizer just marks the
        /// object disposed, and any later Dispose does nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_restoreCultureId != null) ContextCultureId = _restoreCultureId;
                    if (_restoreUiCultureId != null) ContextUICultureId = _restoreUiCultureId;
                }
            }

            _disposed = true;
        }

        public static CultureDomain USA()
        {
            return new CultureDomain(USACultureInfo);
        }
        
        public static CultureDomain UnitedKingdom()
        {
            return new CultureDomain(UnitedKingdomCultureInfo);
        }

        public static CultureDomain Invariant()
        {
            return new CultureDomain(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Replaces both '.' and ',' with the formatting culture's decimal separator: under sv-SE
        /// "1.5" becomes "1,5", and under en-US "1,5" becomes "1.5". Null, empty or whitespace
        /// input comes back as given.
        /// </summary>
        public string NormalizeDecimalSeparator(string value)
        {
            var sd = value;
            if (!string.IsNullOrWhiteSpace(sd))
            {
                sd = sd.Replace(".", CultureInfo.NumberFormat.NumberDecimalSeparator);
                sd = sd.Replace(",", CultureInfo.NumberFormat.NumberDecimalSeparator);
            }

            return sd;
        }
        
        public static string CurrentUiLangCountryCode
        {
            get
            {
                // Takes the text before the first '/'; a culture name such as "en-GB" has no
                // slash, so the whole name is returned.
                var n = CultureInfo.CurrentUICulture.Name;
                return n.Split('/')[0];
            }
        }
        public static bool Exists(string cultureCode)
        {
            try
            {
                // Names the runtime cannot resolve throw and give false; names it accepts still
                // count as missing when their English name starts with "Unknown Locale".
                var cultureInfo = CultureInfo.GetCultureInfo(cultureCode);
                return !cultureInfo.EnglishName.StartsWith("Unknown Locale", StringComparison.InvariantCultureIgnoreCase);
            }
            catch (CultureNotFoundException)
            {
                return false;
            }
        }

    }
}
