/*
 * Reads and writes per-user key/value settings. The list is loaded from the store once per
 * instance on first use and then reused by the indexer and SaveValue. SaveValue updates the cached
 * list in place before saving the one changed setting.
 */
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Web.Services.User;

public class UserProfile
{
	private readonly string _userName;
	private readonly object _userProfileLock = new object();
	private IList<UserSetting> _userSettings = null;

	public UserProfile(string userName)
	{
		_userName = userName;
	}

	public string UserName
	{
		get { return _userName; }
	}

	public object this[string key]
	{
		get
		{
			using var context = new DataContext();
			var userSettings = GetUserSettings(context);
			// A missing key yields null, and if several settings share a name, the first one wins.
			var userValue = userSettings.FirstOrDefault((UserSetting s) => s.ValueName == key);
			return userValue?.Value ?? null;
		}
	}

	public void SaveValue(string key, object value)
	{
		using var context = new DataContext();
		SaveUserSetting(_userName, key, value, context);
	}

	private IList<UserSetting> GetUserSettings(DataContext context)
	{
		// The check outside the lock lets later calls skip locking; the recheck inside is needed
		// because another thread may have loaded the list in the meantime.
		if (_userSettings != null)
			return _userSettings;

		lock (_userProfileLock)
		{
			if (_userSettings != null)
				return _userSettings;

			_userSettings = LoadUserSettings(_userName, context);
			return _userSettings;
		}
	}

	private static IList<UserSetting> LoadUserSettings(string userName, DataContext context)
	{
		// A blank user name is queried as "anonymous".
		if (userName.IsNullOrWhiteSpace())
			userName = "anonymous";

		context.PushBusinessContext("Getting config for '" + userName + "'");
		var queryParameters = new List<BackendParameter>
		{
			new BackendParameter("UserName", userName)
		};

		return ObjectFabric.SearchObjects<UserSetting>(queryParameters, context).OfType<UserSetting>().ToList();
	}

	private void SaveUserSetting(string userName, string key, object value, DataContext context)
	{
		var userSettings = GetUserSettings(context);
		var userValue = userSettings.Where((UserSetting n) => n.ValueName == key).FirstOrDefault();
		if (userValue == null)
		{
			userValue = new UserSetting(userName, key, value);
			// Adding to the cached list keeps later reads on this instance current without a
			// reload.
			userSettings.Add(userValue);
		}
		else
		{
			userValue.Value = value;
		}
		userValue.Save(context);
	}
}
