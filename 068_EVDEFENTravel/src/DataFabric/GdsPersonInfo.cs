/*
 * Holds a passenger's identity and travel-document details, grades their completeness as flags,
 * and gathers them from configured lookup providers. The providers are built once by reflection
 * from configuration on first use and cached in a static array shared by all callers. FindInfo
 * asks them in order and stops at the first answer that meets the required completeness; otherwise
 * it combines the partial answers with Update. Other methods fill gaps with estimated values,
 * overlay data from another instance, and overwrite personal fields for privacy while reporting
 * which parts changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EVDEFEN.Configuration;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Configuration;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
	public class GdsPersonInfo
    {
		/// <summary>
		/// Placeholder birth date written by DestroyPersonalData; a birthday on this date does not
		/// count as secure flight data.
		/// </summary>
		public static readonly DateTime MaskedBirthday = new DateTime(1900, 01, 01);

		/// <summary>
		/// Computed once when the type is initialised, so the 150-year lower bound on birthdays
		/// stays fixed for the lifetime of the process.
		/// </summary>
		private static readonly DateTime LowBirthday = DateTime.UtcNow.AddYears(-150);

		/// <summary>
		/// Lazily filled provider list; it is volatile so that the unlocked null check in
		/// PersonInfoProviders sees a fully published array.
		/// </summary>
		private static volatile PersonInfoProvider[] _providers;
		private static readonly object ProvidersLocker = new object();
        
        public GdsPersonInfo()
        {
            Sex = SexEnum.Unknown;
        }

        /// <summary>
        /// IsInfant is only ever set to true here. For other passengers it stays null rather than
        /// false, which Update and Merge treat as having no value.
        /// </summary>
        public GdsPersonInfo(GdsPassenger pax, SexEnum sex)
        {
            FirstName = pax.FirstName;
            FamilyName = pax.LastName;
            NameNumber = pax.PaxIndex;
            Birthday = pax.DateOfBirth;
            Sex = sex;
            if (pax.IsInfant) IsInfant = true;
        }

        public GdsPersonInfoCompletenessEnum Completeness
        {
            get
            {
                // Each test adds its flag independently. Passport and ExpiredPassport cannot both
                // be set, because they split on the expiry date against today.
                var value = GdsPersonInfoCompletenessEnum.Nothing;
                if (HasSecureFlightData)
                    value |= GdsPersonInfoCompletenessEnum.SecureFlight;
                if (HasPassportData)
                    value |= GdsPersonInfoCompletenessEnum.Passport;
                if (HasExpiredPassportData)
                    value |= GdsPersonInfoCompletenessEnum.ExpiredPassport;
                if (RedressNumber != null) value |= GdsPersonInfoCompletenessEnum.RedressNumber;
                return value;
            }
        }

        private bool HasSecureFlightData
        {
            get
            {
                // Requires both names, a known sex, and a birthday that is not the masked date, is
                // later than the lower bound and is not in the future.
                return !string.IsNullOrWhiteSpace(FamilyName) &&
                       !string.IsNullOrWhiteSpace(FirstName) &&
                       Sex != SexEnum.Unknown &&
                       Birthday.HasValue && Birthday.Value.Date != MaskedBirthday.Date &&
                       Birthday.Value.Date > LowBirthday.Date && Birthday.Value.Date <= DateTime.Now.Date;
            }
        }

        private bool HasPassportData
        {
            get
            {
                // Passport data builds on secure flight data and also needs both country codes, a
                // number and an expiry date strictly after today; an expiry of today counts as
                // expired in the next property.
                return HasSecureFlightData &&
                       !string.IsNullOrWhiteSpace(PassportCountryCode) &&
                       !string.IsNullOrWhiteSpace(NationalityCountryCode) &&
                       !string.IsNullOrWhiteSpace(PassportNumber) &&
                       PassportExpireDate.HasValue && PassportExpireDate.Value.Date > DateTime.Now.Date;
            }
        }

        private bool HasExpiredPassportData
        {
            get
            {
                return HasSecureFlightData &&
                       !string.IsNullOrWhiteSpace(PassportCountryCode) &&
                       !string.IsNullOrWhiteSpace(NationalityCountryCode) &&
                       !string.IsNullOrWhiteSpace(PassportNumber) &&
                       PassportExpireDate.HasValue && PassportExpireDate.Value.Date <= DateTime.Now.Date;
            }
        }

        public string ProviderName { get; set; }
        public string FamilyName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public SexEnum Sex { get; set; }
        public DateTime? Birthday { get; set; }
        public bool? IsInfant { get; set; }

        public PaxDocumentTypeEnum? DocumentType { get; set; }
        public string NationalityCountryCode { get; set; }
        public string PassportCountryCode { get; set; }
        public string PassportNumber { get; set; }
        public DateTime? PassportExpireDate { get; set; }
        public bool? IsHolder { get; set; }

        public long? RedressNumber { get; set; }
        public string NameNumber { get; set; }

        #region Local store

        private static PersonInfoProvider[] PersonInfoProviders
        {
            get
            {
                // Double-checked locking: the second check inside the lock stops two threads from
                // both loading. If LoadConfiguration throws, _providers stays null and the next
                // access retries; an unconfigured system caches an empty array and is not retried.
                if (_providers != null)
                    return _providers;

                lock (ProvidersLocker)
                {
                    if (_providers != null)
                        return _providers;
                    _providers = LoadConfiguration();
                }

                return _providers;
            }
        }

        public static List<string> ProviderNames
        {
            get { return PersonInfoProviders.Select(p => p.Name).ToList(); }
        }

        public static GdsPersonInfo FindInfo(DataContext context, GdsPassenger pax,
            GdsPersonInfoCompletenessEnum requiredCompleteness)
        {
            // Looks up by the booking's PNR and the passenger's names. The result is stored on the
            // passenger only when something was found, so an existing PersonInfo is otherwise left
            // untouched.
            var info = FindInfo(context, pax.GetBooking(context).PNR, pax.LastName, pax.FirstName, requiredCompleteness);
            if (info != null)
                pax.PersonInfo = info;
            return info;
        }

        /// <summary>
        /// Finds GdsPersonInfo for given parameters.
        /// Uses appropriate PersonInfoProvider based on system configuration.
        /// </summary>
        public static GdsPersonInfo FindInfo(DataContext context, string pnr, string familyName, string firstName, GdsPersonInfoCompletenessEnum requiredCompleteness)
        {
            GdsPersonInfo result = null;

            // Providers are asked in configuration order, and the first answer holding every
            // required flag wins immediately. Otherwise the first non-null answer becomes the
            // result and later answers are folded into that same object by Update, so later
            // providers override differing fields. Example with SecureFlight and Passport
            // required: provider A returns only names and birthday and is kept; provider B throws
            // and is logged; provider C's passport fields merge into A's object. That object is
            // returned without a final completeness check.
            foreach (PersonInfoProvider provider in PersonInfoProviders)
            {
                try
                {
                    GdsPersonInfo item = provider.FindInfo(context, pnr, familyName, firstName, requiredCompleteness);
                    if (item != null)
                    {
                        if ((item.Completeness & requiredCompleteness) == requiredCompleteness)
                            return item;

                        if (result == null)
                            result = item;
                        else
                            result.Update(item);
                    }
                }
                catch (Exception ex)
                {
                    // A failing provider is logged as a warning and does not stop the search.
                    Serilog.Log.ForContext<GdsPersonInfo>().Warning(ex, "Provider {Name} raise exception on method FindInfo with arguments:\nPNR: {Pnr}, FamilyName: {FamilyName}, FirstName: {FirstName}, RequiredCompleteness: {RequiredCompleteness}",
                        provider.Name,
                        pnr, familyName, firstName, requiredCompleteness);
                }
            }

            // Null when no provider returned anything.
            return result;
        }

        private static PersonInfoProvider[] LoadConfiguration()
        {
            var cfg = Manager.Default.GetConfigurations("PersonInfoProvider");
            if (cfg == null || cfg.Length == 0)
            {
                // Without any configuration the provider list is empty, so FindInfo returns null
                // for every lookup.
                Serilog.Log.ForContext<GdsPersonInfo>().Warning("PersonInfoProvider system not configured");
                return Array.Empty<PersonInfoProvider>();
            }

            // ReSharper disable once HeapView.ObjectAllocation
            var providers = new List<PersonInfoProvider>();
            foreach (var provider in cfg)
            {
                // Entries of any other configuration type are skipped silently.
                var item = provider as PersonInfoProviderConfiguration;
                if (item == null)
                    continue;

                if (string.IsNullOrWhiteSpace(item.TypeName))
                    throw new ApplicationException("PersonInfoProviderElement with name=\"" + item.Name +
                                                    "\" has not attribute \"type\"");
                    
                var type = Type.GetType(item.TypeName);

                // Try load assembly
                if (type == null)
                {
                    // When the type cannot be resolved, the text after the first comma is loaded
                    // as an assembly before retrying. For example, "Ns.Provider, ProviderAssembly"
                    // loads ProviderAssembly.
                    var m = item.TypeName.Split(',');
                    if (m.Length >= 2)
                    {
                        var assembyName = m[1].Trim();
                        System.Reflection.Assembly.Load(assembyName);
                        type = Type.GetType(item.TypeName);
                    }
                }
                if (type == null)
                    throw new TypeLoadException("Cannot load type " + item.TypeName);

                // A provider type needs a public constructor taking the configured name as a
                // string. A type without one, or one that is not a PersonInfoProvider, is skipped
                // rather than failing.
                var ctor = type.GetConstructor(new[] { typeof(string) });
                if (!(ctor?.Invoke(new object[] { item.Name }) is PersonInfoProvider instance))
                    continue;

                // Settings are applied before the instance is added, so FindInfo only sees
                // initialised providers.
                instance.InitSettings(item);
                providers.Add(instance);
            }

            return providers.ToArray();
        }

        #endregion

        public override string ToString()
        {
            return $"[GdsPersonInfo: Completeness={Completeness}, ProviderName={ProviderName}, FamilyName={FamilyName}, FirstName={FirstName}, MiddleName={MiddleName}, Sex={Sex}, Birthday={Birthday}, IsInfant={IsInfant}, NationalityCountryCode={NationalityCountryCode}, PassportCountryCode={PassportCountryCode}, PassportNumber={PassportNumber}, PassportExpireDate={PassportExpireDate}, IsHolder={IsHolder}, RedressNumber={RedressNumber}]";
        }

        public string Display()
        {
            var b = new StringBuilder();
            // Completeness is recomputed on every read, so each section reflects the current field
            // values.
            if (Completeness == GdsPersonInfoCompletenessEnum.Nothing)
                b.AppendLine("No information.");

            // Names, sex and birthday are printed only when the full secure flight set is present,
            // never for partial data.
            if ((Completeness & GdsPersonInfoCompletenessEnum.SecureFlight) == GdsPersonInfoCompletenessEnum.SecureFlight)
            {
                if (IsInfant == true)
                    b.AppendLine("Infant");

                if (FirstName != null)
                    b.AppendFormat("First name:  {0}\n", FirstName);
                if (MiddleName != null)
                    b.AppendFormat("Middle name: {0}\n", MiddleName);
                if (FamilyName != null)
                    b.AppendFormat("Family name: {0}\n", FamilyName);
                if (Sex != SexEnum.Unknown)
                    b.AppendFormat("Sex:         {0}\n", Sex);
                if (Birthday != null && Birthday > LowBirthday)
                    b.AppendFormat("Birthday:    {0:d}\n", Birthday);
            }

            // The holder line appears only with an unexpired passport; expired passport data
            // prints nothing here.
            if ((Completeness & GdsPersonInfoCompletenessEnum.Passport) == GdsPersonInfoCompletenessEnum.Passport)
            {
                if (IsHolder == true)
                    b.AppendLine("Holder of passport");
            }

            return b.ToString();
        }

        /// <summary>
        /// Copies each field from info that is non-blank or non-null and differs from the current
        /// value, so blanks and nulls in info never erase data. For example, a current Sex of Male
        /// with info Sex Unknown stays Male, while info Sex Female replaces it. NameNumber and
        /// DocumentType are not copied. ProviderName is taken from info only when at least one
        /// field changed, and the return value reports whether that happened.
        /// </summary>
        public bool Update(GdsPersonInfo info)
        {
            var updated = false;

            if (!string.IsNullOrWhiteSpace(info.FamilyName) && (string.IsNullOrWhiteSpace(FamilyName) || info.FamilyName != FamilyName))
            {
                FamilyName = info.FamilyName;
                updated = true;
            }
            if (!string.IsNullOrWhiteSpace(info.FirstName) && (string.IsNullOrWhiteSpace(FirstName) || info.FirstName != FirstName))
            {
                FirstName = info.FirstName;
                updated = true;
            }
            if (!string.IsNullOrWhiteSpace(info.MiddleName) && (string.IsNullOrWhiteSpace(MiddleName) || info.MiddleName != MiddleName))
            {
                MiddleName = info.MiddleName;
                updated = true;
            }
            if (info.Sex != SexEnum.Unknown && (Sex == SexEnum.Unknown || info.Sex != Sex))
            {
                Sex = info.Sex;
                updated = true;
            }
            if (info.Birthday != null && (Birthday == null || info.Birthday != Birthday))
            {
                Birthday = info.Birthday;
                updated = true;
            }
            if (info.IsInfant != null && (IsInfant == null || info.IsInfant != IsInfant))
            {
                IsInfant = info.IsInfant;
                updated = true;
            }
            if (!string.IsNullOrWhiteSpace(info.NationalityCountryCode) && (string.IsNullOrWhiteSpace(NationalityCountryCode) || info.NationalityCountryCode != NationalityCountryCode))
            {
                NationalityCountryCode = info.NationalityCountryCode;
                updated = true;
            }
            if (!string.IsNullOrWhiteSpace(info.PassportCountryCode) && (string.IsNullOrWhiteSpace(PassportCountryCode) || info.PassportCountryCode != PassportCountryCode))
            {
                PassportCountryCode = info.PassportCountryCode;
                updated = true;
            }
            if (!string.IsNullOrWhiteSpace(info.PassportNumber) && (string.IsNullOrWhiteSpace(PassportNumber) || info.PassportNumber != PassportNumber))
            {
                PassportNumber = info.PassportNumber;
                updated = true;
            }
            if (info.PassportExpireDate != null && (PassportExpireDate == null || info.PassportExpireDate != PassportExpireDate))
            {
                PassportExpireDate = info.PassportExpireDate;
                updated = true;
            }
            if (info.IsHolder != null && (IsHolder == null || info.IsHolder != IsHolder))
            {
                IsHolder = info.IsHolder;
                updated = true;
            }
            if (info.RedressNumber != null && (RedressNumber == null || info.RedressNumber != RedressNumber))
            {
                RedressNumber = info.RedressNumber;
                updated = true;
            }

            if (updated)
            {
                ProviderName = info.ProviderName;
            }

            return updated;
        }

        /// <summary>
		/// In order to emulate a full name, fake a date of birth and the sex of a passenger.
		/// </summary>
		public static GdsPersonInfo MakeFakeSecureFlightData(GdsPassenger pax)
        {
            // Reuses and mutates the passenger's existing PersonInfo when there is one; a newly
            // created instance is only returned, not attached to the passenger.
            var info = pax.PersonInfo ?? new GdsPersonInfo();

            if (string.IsNullOrWhiteSpace(info.FamilyName))
                info.FamilyName = pax.LastName;
            if (string.IsNullOrWhiteSpace(info.FirstName))
                info.FirstName = pax.FirstName;
            // An unknown sex is guessed from the title in the print name.
            if (info.Sex == SexEnum.Unknown)
                info.Sex = TryGetSex(pax.PrintName);

            // Birthday is estimated from the age category: 30 years ago for an adult, 5 years for
            // a child, 6 months for an infant. A passenger in none of these categories keeps a
            // null birthday.
            if (!info.Birthday.HasValue)
            {
                if (pax.IsAdult)
                    info.Birthday = DateTime.UtcNow.AddYears(-30);
                else if (pax.IsChild)
                    info.Birthday = DateTime.UtcNow.AddYears(-5);
                else if (pax.IsInfant)
                    info.Birthday = DateTime.UtcNow.AddMonths(-6);
            }
            
            return info;
        }

        /// <summary>
        /// Try detecting the gender based only on the title of a Print Model passenger.
        /// </summary>
        private static SexEnum TryGetSex(string printName)
		{
			// cut off the vintage title
			var name = printName.ToUpper();

			// Print Model passange name could be like that
			//		LASTNAME/FIRSTNAME MIDDLENAME            MR      (ADT)
			//		LASTNAME/FIRSTNAME MIDDLENAME SERGEANT   MR.
			// so we have to control the composition of the characters.

			var p1 = name.LastIndexOf('(');
			// Drops a trailing passenger type such as "(ADT)"; a parenthesis at position 0 is left
			// in place.
			if (p1 > 0)
				name = name.Substring(0, p1);

			var p2 = name.LastIndexOf('.');
			// Cuts at a dot only when it lies within the last three characters, so "SERGEANT MR."
			// loses its final dot but a dot earlier in the name is kept.
			if (name.Length > 4 && p2 > name.Length - 4)
				name = name.Substring(0, p2);

			// Example: "DOE/JANE MRS (ADT)" becomes "DOE/JANE MRS " after the parenthesis cut and
			// "DOE/JANE MRS" after trimming, so the first check returns Female.
			name = name.TrimEnd(' ', '.', ')');

			// Suffixes are matched on the raw text, not on a separate word. Anything that does not
			// end in MRS, MS or MISS, including a name with no title, is treated as Male.
			if (name.EndsWith("MRS", StringComparison.Ordinal))
				return SexEnum.Female;
			if (name.EndsWith("MS", StringComparison.Ordinal))
				return SexEnum.Female;
			if (name.EndsWith("MISS", StringComparison.Ordinal))
				return SexEnum.Female;

			return SexEnum.Male;
		}

		/// <summary>
		/// Unlike Update, overwrites unconditionally whenever info has a value and also copies
		/// NameNumber. It leaves ProviderName alone and returns nothing; a null info is ignored.
		/// </summary>
		public void Merge(GdsPersonInfo info)
		{
			if (info == null)
				return;
			if (!string.IsNullOrWhiteSpace(info.FirstName))
				FirstName = info.FirstName;
			if (!string.IsNullOrWhiteSpace(info.FamilyName))
				FamilyName = info.FamilyName;
			if (!string.IsNullOrWhiteSpace(info.MiddleName))
				MiddleName = info.MiddleName;
			if (info.Sex != SexEnum.Unknown)
				Sex = info.Sex;
			if (info.Birthday.HasValue)
				Birthday = info.Birthday;
			if (info.IsInfant.HasValue)
				IsInfant = info.IsInfant;
			if (!string.IsNullOrWhiteSpace(info.NationalityCountryCode))
				NationalityCountryCode = info.NationalityCountryCode;
			if (!string.IsNullOrWhiteSpace(info.PassportCountryCode))
				PassportCountryCode = info.PassportCountryCode;
			if (!string.IsNullOrWhiteSpace(info.PassportNumber))
				PassportNumber = info.PassportNumber;
			if (info.PassportExpireDate.HasValue)
				PassportExpireDate = info.PassportExpireDate;
			if (info.IsHolder.HasValue)
				IsHolder = info.IsHolder;
			if (info.RedressNumber.HasValue)
				RedressNumber = info.RedressNumber;
			if (!string.IsNullOrWhiteSpace(info.NameNumber))
				NameNumber = info.NameNumber;
		}

		private static bool MaskPassportNumber(GdsPersonInfo info)
		{
			// Blank numbers and numbers already starting with three asterisks are left alone and
			// reported as unchanged.
			if (string.IsNullOrWhiteSpace(info?.PassportNumber) || info.PassportNumber.StartsWith("***"))
				return false;

			var data = info.PassportNumber;
			// Eight or more characters keep the first two and the last two. For example,
			// "AB123456" gives "AB" padded to 6 as "AB****", plus "56", which is "AB****56".
			if (data.Length >= 8)
				data = data.Substring(0, 2).PadRight(data.Length - 2, '*') + data.Substring(data.Length - 2);
			else if (data.Length >= 5)
			{
				// Five to seven characters keep only the last two, left-padded to the length minus
				// two. For example, "12345" becomes "*45" and "1234567" becomes "***67"; shorter
				// numbers stay as they are.
				data = data.Substring(data.Length - 2).PadLeft(data.Length - 2, '*');
			}
			info.PassportNumber = data;
                // The expiry date is cleared in every branch, including numbers too short to
                // change, and the call then reports true.
                info.PassportExpireDate = null;
                return true;
        }

        /// <summary>
        /// Privacy Protection
        /// </summary>
        public DestroyedElementEnum DestroyPersonalData(DestroyedPaxData data)
        {
            // The result collects a flag for each part actually changed, so a second call on
            // already destroyed data reports None for birthday, name and redress number.
            var result = DestroyedElementEnum.None;

            // complete masking of all personal information that could have been obtained with SecureFlight
            if (Birthday.HasValue && Birthday != MaskedBirthday)
            {
                // The masked date also removes the SecureFlight flag from Completeness, since
                // HasSecureFlightData rejects it.
                Birthday = MaskedBirthday;
                result |= DestroyedElementEnum.DateOfBirth;
            }

            if (data != null)
            {
                // With replacement data the names are swapped only when the family name differs;
                // the first name is then taken from data as well and the middle name is dropped.
                if (FamilyName != data.LastName)
                {
                    FamilyName = data.LastName;
                    FirstName = data.FirstName;
                    MiddleName = null;
                    result |= DestroyedElementEnum.PaxFullNameInfo;
                }
            }
            else
            {
                // Without data the family name becomes the literal "Passenger" and the other name
                // parts are cleared.
                if (FamilyName != "Passenger")
                {
                    FamilyName = "Passenger";
                    FirstName = null;
                    MiddleName = null;
                    result |= DestroyedElementEnum.PaxFullNameInfo;
                }
            }

		    if (MaskPassportNumber(this))
			    result |= DestroyedElementEnum.PaxPassportNumber;

			// The value -1 marks a destroyed redress number; it still counts as present for the
			// RedressNumber completeness flag.
			if (RedressNumber != null && RedressNumber != -1)
            {
                RedressNumber = -1;
                result |= DestroyedElementEnum.PaxRedressNumber;
            }

            return result;
        }
    }

    public static class GdsPersonInfoCompletenessEnumHelper
    {
        public static string ToHumanString(this GdsPersonInfoCompletenessEnum value)
        {
            List<string> list = new List<string>();

            // APIS and SecureFlight are exclusive in the output: APIS is shown when set, and
            // SecureFlight only otherwise. The Passport flag on its own adds no text.
            if (value.HasFlag(GdsPersonInfoCompletenessEnum.APIS))
                list.Add(GlobalStrings.GdsPersonInfoCompletenessEnum_APIS);
		    else if (value.HasFlag(GdsPersonInfoCompletenessEnum.SecureFlight))
		        list.Add(GlobalStrings.GdsPersonInfoCompletenessEnum_SecureFlight);

		    // This label is fixed English text, not taken from GlobalStrings.
		    if (value.HasFlag(GdsPersonInfoCompletenessEnum.ExpiredPassport))
		        list.Add("APIS data with expired document");

            if (value.HasFlag(GdsPersonInfoCompletenessEnum.RedressNumber))
                list.Add(GlobalStrings.GdsPersonInfoCompletenessEnum_RedressNumber);

            // No matching flags yields the localized Nothing text; otherwise the labels are joined
            // with commas.
            if (list.Count == 0)
                return GlobalStrings.GdsPersonInfoCompletenessEnum_Nothing;

            return string.Join(", ", list);
        }
    }
}
