using System;
using System.Security.Cryptography;
using BCrypt.Net;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Security
{
	public class PinCode
	{
		private const int _pinCodeSize = 4;

		/// <summary>
		/// With Created at MinValue and Expire at MaxValue, Check never fails on time.
		/// </summary>
		public PinCode()
		{
			Created = DateTime.MinValue;
			Expire = DateTime.MaxValue;
			OpenedValue = Generate();
			HashedValue = BCrypt.Net.BCrypt.HashPassword(OpenedValue, SaltRevision.Revision2A);

		}

		/// <summary>
		/// Used when reading stored JSON. Only the hash is stored, so the plain code is empty.
		/// </summary>
		[JsonConstructor]
		public PinCode(DateTime created, DateTime expire, string hashedValue)
		{
			Expire = expire;
			HashedValue = hashedValue;
			OpenedValue = "";
			Created = created;
		}

		// A value from 0001-01-01 00:00 UTC to 31-12-9999 23:59:59
		public PinCode(DateTime expire)
		{
			Expire = expire;
			Created = DateTime.UtcNow;
			OpenedValue = Generate();
			HashedValue = BCrypt.Net.BCrypt.HashPassword(OpenedValue, SaltRevision.Revision2A);
		}

		// A value from 0001-01-01 00:00 UTC to 31-12-9999 23:59:59
		public DateTime Created { get; set; }

		// A value from 0001-01-01 00:00 UTC to 31-12-9999 23:59:59
		public DateTime Expire { get; set; }

		public string HashedValue { get; private set; }

		// The value is not stored in the database or in the JSON string representation
		[JsonIgnore()]
		public string OpenedValue { get; private set; }

		// Generate a random code
		public static string Generate(int pincodeSize = _pinCodeSize)
		{
			// Draws 0 to 2147483646, pads to four digits and keeps the last four. For example,
			// 123456789 gives "6789" and 7 gives "0007".
			var strPinCode = RandomNumberGenerator.GetInt32(int.MaxValue).ToString().PadLeft(4, '0');
			return strPinCode.Substring(strPinCode.Length - _pinCodeSize, _pinCodeSize);
		}

		public bool Check(string pincode)
		{
			// Expire is compared with UtcNow, so it must be in UTC. An expired code returns false
			// before any bcrypt work.
			return (DateTime.UtcNow < Expire && BCrypt.Net.BCrypt.Verify(pincode, HashedValue));
		}
	}
}
