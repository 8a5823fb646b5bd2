/*
 * Represents a stored user account: fields and properties marked with DbBackendColumn map to
 * columns of the ApplicationUser table, and every save path goes through ObjectFabric after
 * stamping LastSave. Dates are persisted as UTC properties, and wrappers without a column convert
 * them to and from the server's local time. Some state changes only through dedicated members:
 * SetLock sets the lock flag and stamps the lockout date, the PasswordHash setter stamps the
 * change date, and SetPasswordQuestionAndAnswer sets the question and answer together. The active
 * pin code is held both as JSON for storage and as an object, and its setter keeps the two in
 * step.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Security
{
	[DbBackendTable("ApplicationUser")]
	public sealed class ApplicationUser : PersistentObject
	{

		/// <summary>
		/// Holds the hash as given; assigning through PasswordHash instead also stamps the change
		/// date.
		/// </summary>
		[DbBackendColumn("Password", Order = 10, MaxLength = 250)]
		private string _passwordHash;

		[DbBackendColumn("Question", Order = 11, MaxLength = 250)]
		private string _passwordQuestion;

		[DbBackendColumn("LockedOut", Order = 24)]
		private bool _isLockedOut;

		/// <summary>
		/// In this class, only the ActivePinCode setter writes this JSON. PinCode marks OpenedValue
		/// with JsonIgnore, so the clear code never reaches this column.
		/// </summary>
		[DbBackendColumn("ActivePinCode", Order = 50, IsNullable = true, Default = null, MaxLength = 250)]
		private string _activePinCode; //JSON for PinCode

		/// <summary>
		/// This object is not a column, so it stays null after loading until the setter runs.
		/// </summary>
		private PinCode _activePinCodeObj;
		private string _providerName = "";
		private string _userName = "";

		public ApplicationUser(bool editMode) : base(editMode)
		{
			// Claims start as an empty list rather than null.
			Claims = new List<Claim>();
		}

		public ApplicationUser(string providerName, string name, object providerUserKey,
			string email, string passwordQuestion, bool isBackofficeUser, string comment, bool isApproved, bool isLockedOut,
			DateTime creationDate, DateTime lastLoginDate, DateTime lastActivityDate, DateTime lastPasswordChangedDate,
			DateTime lastLockoutDate) : this(true)
		{
			_providerName = providerName;
			PrivateUserName = name;
			// The key must be a boxed Guid; any other type throws InvalidCastException, and null
			// throws NullReferenceException.
			UserId = (Guid)providerUserKey;
			Email = email;
			IsBackofficeUser = false;
			_passwordQuestion = passwordQuestion;
			Comment = comment;
			IsApproved = isApproved;
			_isLockedOut = isLockedOut;
			// ToUniversalTime treats a value of unspecified kind as local time.
			CreationDateUtc = creationDate.ToUniversalTime();
			LastLoginDate = lastLoginDate;
			LastActivityDate = lastActivityDate;
			LastPasswordChangedDateUtc = lastPasswordChangedDate.ToUniversalTime();
			LastLockoutDateUtc = lastLockoutDate.ToUniversalTime();
			// Only back-office users get the default culture. Other users keep a null
			// PreferredCultureId, so PreferredCulture falls back to the United Kingdom culture.
			if (isBackofficeUser) PreferredCultureId = GlobalSettings.DefaultPreferredCultureId;
			IsBackofficeUser = isBackofficeUser;
			Claims = new List<Claim>();
		}

		public string ProviderName
		{
			get { return _providerName; }
		}

		internal void SetProviderName(string name)
		{
			_providerName = name;
		}

		[DbBackendColumn("Id", IsKey = true, Order = 0)]
		public Guid UserId { get; private set; }

		public override string Id
		{
			get { return UserId.ToString(); }
			// A blank or whitespace value maps to Guid.Empty; for example, "" gives Guid.Empty.
			// Any other value must parse, or Guid.Parse throws FormatException.
			protected set { UserId = string.IsNullOrWhiteSpace(value) ? Guid.Empty : Guid.Parse(value); }
		}

		public object ProviderUserKey
		{
			get { return UserId; }
		}

		[DbBackendColumn(Order = 1)]
		public bool IsDeleted { get; private set; }

		public bool MarkAsDeleted()
		{
			// SetLock also stamps LastLockoutDateUtc, so a deleted user is stored as locked, with
			// the deletion time as the lock time.
			SetLock(true);
			IsDeleted = true;
			// Uses its own short-lived context rather than one from the caller, and saves with
			// keepEdit false.
			using (var dataContext = new DataContext(null))
				return Save(dataContext, false);
		}

		[DbBackendColumn(Order = 2, ConvertTo = typeof (long))]
		public ApplicationUserRoleEnum ApplicationUserRole { get; set; }

		/// <summary>
		/// The column sits on this private property, and UserName exposes it read-only; within this
		/// class, only the constructor sets the name.
		/// </summary>
		[DbBackendColumn("UserName", Order = 5, MaxLength = 255, IsCaseSensitive = false)]
		private string PrivateUserName
		{
			get { return _userName; }
			set { _userName = value; }
		}

		public string UserName
		{
			get { return PrivateUserName; }
		}

		[DbBackendColumn(Order = 6, MaxLength = 128, IsCaseSensitive = false)]
		public string Email { get; set; }

		[DbBackendColumn(Order = 7, IsCaseSensitive = false)]
		public string Comment { get; set; }

		public string PasswordHash
		{
			get => _passwordHash;
			set
			{
				_passwordHash = value;
				// Every assignment stamps the change date, even one that stores the same hash
				// again.
				LastPasswordChangedDateUtc = DateTime.UtcNow;
			}
		}

		public string PasswordQuestion
		{
			get { return _passwordQuestion; }
		}

		[DbBackendColumn("Answer", Order = 12)]
		public string PasswordAnswerHash { get; set; }

		[DbBackendColumn(Order = 15)]
		public bool IsApproved { get; set; }

		// InDb value: UTC
		[DbBackendColumn(Order = 20)]
		public DateTime LastActivityDateUtc { get; set; }

		public DateTime LastActivityDate
		{
			// Each read converts with the server's local time zone, and the setter converts back,
			// so only the UTC value is stored.
			get { return LastActivityDateUtc.ToLocalTime(); }
			set { LastActivityDateUtc = value.ToUniversalTime(); }
		}

		// InDb value: UTC
		[DbBackendColumn(Order = 21)]
		public DateTime LastLoginDateUtc { get; set; }

		public DateTime LastLoginDate
		{
			get { return LastLoginDateUtc.ToLocalTime(); }
			set { LastLoginDateUtc = value.ToUniversalTime(); }
		}

		// InDb value: UTC
		[DbBackendColumn("LastPasswordChangedDateUtc", Order = 22)]
		public DateTime LastPasswordChangedDateUtc { get; set; }

		public DateTime LastPasswordChangedDate
		{
			get { return LastPasswordChangedDateUtc.ToLocalTime(); }
		}

		// InDb value: UTC
		[DbBackendColumn("CreationDateUtc", Order = 23)]
		public DateTime CreationDateUtc { get; set; }

		public DateTime CreationDate
		{
			get { return CreationDateUtc.ToLocalTime(); }
		}

		public bool IsLockedOut
		{
			get { return _isLockedOut; }
		}

		public void SetLock(bool lockState)
		{
			_isLockedOut = lockState;
			// The date is stamped on both locking and unlocking.
			LastLockoutDateUtc = DateTime.UtcNow;
		}

		// InDb value: UTC
		[DbBackendColumn("LastLockoutDateUtc", Order = 25)]
		public DateTime LastLockoutDateUtc { get; set; }

		public DateTime LastLockoutDate
		{
			get { return LastLockoutDateUtc.ToLocalTime(); }
		}

		[DbBackendColumn(Order = 30)]
		public int FailedPasswordAttemptCount { get; set; }

		[DbBackendColumn(Order = 31)]
		public DateTime FailedPasswordAttemptWindowStartUtc { get; set; }

		[DbBackendColumn(Order = 32)]
		public int FailedPasswordAnswerAttemptCount { get; set; }

		[DbBackendColumn(Order = 33)]
		public DateTime FailedPasswordAnswerAttemptWindowStartUtc { get; set; }

		[DbBackendColumn(Order = 40, MaxLength = 50, IsCaseSensitive = false)]
		public string FirstName { get; set; }

		[DbBackendColumn(Order = 41, MaxLength = 50, IsCaseSensitive = false)]
		public string LastName { get; set; }

		[DbBackendColumn("PreferredCulture", Order = 42, MaxLength = 5, FixedLength = true)]
		public string PreferredCultureId { get; set; }

		public System.Globalization.CultureInfo PreferredCulture
		{
			// A blank id falls back to the United Kingdom culture; an unknown name makes
			// GetCultureInfo throw CultureNotFoundException.
			get => string.IsNullOrWhiteSpace(PreferredCultureId)
				? CultureDomain.UnitedKingdomCultureInfo
				: System.Globalization.CultureInfo.GetCultureInfo(PreferredCultureId);
			set => PreferredCultureId = value.Name;
		}

		[DbBackendColumn(Default = false, Order = 43)]
		public bool IsBackofficeUser { get; set; }

		/// <summary>A customer service user: the same rule that gives the admin claim.</summary>
		public bool IsAdmin => (ApplicationUserRole & ApplicationUserRoleEnum.CustomerService) == ApplicationUserRoleEnum.CustomerService;

		public PinCode ActivePinCode {
			get
			{
				// Returns the held object when present. Otherwise it parses the JSON on each read
				// without keeping the result, so two reads after loading give different instances,
				// each with an empty OpenedValue.
				return (_activePinCodeObj == null) 
					? string.IsNullOrWhiteSpace(_activePinCode)
						? null
						: JsonHelper.JsonToObject<PinCode>(_activePinCode, JsonHelper.DbSaveSettings)
					: _activePinCodeObj;
			}
			set
			{
				// Null clears both forms. Any other value is kept and serialized at once, so the
				// JSON always matches the object last set.
				if (value == null)
				{
					_activePinCodeObj = null;
					_activePinCode = null;
				} else
				{
					_activePinCodeObj = value;
					_activePinCode = JsonHelper.ObjectToJson(value, JsonHelper.DbSaveSettings);
				}
			}
		}

		public bool EditMode => true;

		public override IPersistentObject StartEdit(DataContext context)
		{
			// Returns the same instance, since EditMode is always true.
			return this;
		}

		public bool Save()
		{
			using (var dataContext = new DataContext(null))
				return Save(dataContext, true);
		}

		public bool Save(bool keepEdit)
		{
			using (var dataContext = new DataContext(null))
				return Save(dataContext, keepEdit);
		}

		public override bool Save(DataContext context, bool keepEdit)
		{
			// LastSave is stamped before the call, so it changes even when the save returns false
			// or throws.
			LastSave = DateTime.UtcNow;
			var result = ObjectFabric.SaveObject(this, context, keepEdit);
			return result;
		}

		public override Task<bool> SaveAsync(DataContext context, bool keepEdit, CancellationToken ct)
		{
			LastSave = DateTime.UtcNow;
			return ObjectFabric.SaveObjectAsync(this, context, keepEdit, ct);
		}

		public bool Update(DataContext context, string[] fieldNames)
		{
			// Saves the whole object through Save(context, true).
			return Save(context, true);
		}

		public Task<bool> UpdateAsync(DataContext context, string[] fieldNames, CancellationToken ct)
		{
			return SaveAsync(context, true, ct);
		}

		public Task<bool> SaveWithoutChildrenAsync(DataContext context, CancellationToken ct)
		{
			LastSave = DateTime.UtcNow;
			return ObjectFabric.SaveObjectAsync(this, context, true, ct, true);
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			// Selects the row by one equality test on the Id key column.
			var paras = new List<BackendParameter>
				            {
					            new BackendParameter("Id", UserId, BackendParameterCompareEnum.EQ)
				            };
			return paras;
		}

		public override bool IsSteady => true;

		public List<Claim> Claims { get; set; }

		public override string FullId
		{
			get
			{
				// Built from the runtime type and the user id string.
				return ObjectFabric.MakeFullId(GetType(), UserId.ToString());
			}
		}

		public bool IsUpdateNeeded(DataContext context)
		{
			return false;
		}

		public override Task<bool> IsUpdateNeededAsync(DataContext context, CancellationToken ct)
		{
			return Task.FromResult(false);
		}

		public void SetPasswordQuestionAndAnswer(string newPwdQuestion, string newPwdAnswerHash)
		{
			// The answer is stored as passed, with no hashing here.
			_passwordQuestion = newPwdQuestion;
			PasswordAnswerHash = newPwdAnswerHash;
		}
	}
}
