/*
 * Maps the D-Bus properties of a systemd job onto C# types. JobProperties is a dictionary-shaped
 * record that Tmds.DBus fills from a string-to-variant map. JobExtensions gives one typed reader
 * per property, and each reader passes the exact property name to the generic GetAsync.
 */
using Tmds.DBus;

namespace systemd1.DBus;

// JobProperties is the return data type for JobExtensions.GetAllAsync.
[Dictionary]
class JobProperties
{
	public uint Id { get => _Id; set => _Id = value; }
	uint _Id = default;
	/// <summary>
	/// The unit entry arrives as one struct holding a name and an object path, and it is read here
	/// as a named tuple.
	/// </summary>
	public (string unit, ObjectPath path) Unit { get => _Unit; set => _Unit = value; }
	(string unit, ObjectPath path) _Unit = default;
	public string JobType { get => _JobType; set => _JobType = value; }
	string _JobType = default;
	public string State { get => _State; set => _State = value; }
	string _State = default;
	public (string, string)[] ActivationDetails { get => _ActivationDetails; set => _ActivationDetails = value; }
	(string, string)[] _ActivationDetails = default;
}

// JobExtensions is the extension class for the Job interface.
static class JobExtensions
{
	static public Task<uint> GetIdAsync(this IJob o) => o.GetAsync<uint>("Id");
	static public Task<(string, ObjectPath)> GetUnitAsync(this IJob o) => o.GetAsync<(string, ObjectPath)>("Unit");
	static public Task<string> GetJobTypeAsync(this IJob o) => o.GetAsync<string>("JobType");
	static public Task<string> GetStateAsync(this IJob o) => o.GetAsync<string>("State");
	static public Task<(string, string)[]> GetActivationDetailsAsync(this IJob o) => o.GetAsync<(string, string)[]>("ActivationDetails");
}
