using System.Security.Cryptography;
using System.Text;

namespace BelbeRix.Cryptography;

public static class HashCalc
{
	/// <summary>
	/// SHA-256 of the UTF-8 bytes of value, as 64 lower-case hex digits. Equal strings give equal
	/// hashes in every process.
	/// </summary>
	public static string ComputeHash(string value)
	{
		var hash = SHA256.HashData(Encoding.UTF8.GetBytes(value));
		return Convert.ToHexStringLower(hash);
	}
}
