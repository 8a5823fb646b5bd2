using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BelbeRix.Authentication;

/// <summary>
/// Reads the cookies that old ASP.NET forms authentication wrote (machine key, "Framework20SP2"
/// compatibility mode, protection "All"). The cookie is hex text of
/// <c>AES-CBC(random prefix | ticket | HMAC(ticket)) | HMAC(cipher text)</c>: the HMACs use the
/// validation key, AES uses the decryption key with a zero IV, and the random prefix is as long
/// as that key. The ticket itself is the serializer's binary layout (see <see cref="ReadTicket"/>).
/// </summary>
public class LegacyFormsAuthenticationTicketEncryptor
{
	/// <summary>
	/// The validation algorithms the machine key could name; the algorithm is not passed in, so
	/// each is tried, and only the one keyed with the validation key can match.
	/// </summary>
	private static readonly (int HashSize, Func<byte[], byte[], byte[]> Hmac)[] HmacAlgorithms =
	{
		(HMACSHA1.HashSizeInBytes, HMACSHA1.HashData),
		(HMACSHA256.HashSizeInBytes, HMACSHA256.HashData),
		(HMACSHA384.HashSizeInBytes, HMACSHA384.HashData),
		(HMACSHA512.HashSizeInBytes, HMACSHA512.HashData),
	};

	private const byte FormatVersion = 0x01;
	private const byte Spacer = 0xFE;
	private const byte Footer = 0xFF;

	private readonly byte[] _decryptionKey;
	private readonly byte[] _validationKey;

	/// <param name="decryptionKey">The machine key's decryptionKey, hex (16, 24 or 32 bytes for AES).</param>
	/// <param name="validationKey">The machine key's validationKey, hex.</param>
	public LegacyFormsAuthenticationTicketEncryptor(string decryptionKey, string validationKey)
	{
		_decryptionKey = Convert.FromHexString(decryptionKey);
		_validationKey = Convert.FromHexString(validationKey);
	}

	/// <summary>
	/// Returns the ticket in the cookie, or null when the cookie is not hex, its signature does not
	/// match the validation key, or it does not decrypt to a well-formed ticket.
	/// </summary>
	public FormsAuthenticationTicket DecryptCookie(string cookieString)
	{
		if (string.IsNullOrEmpty(cookieString) || cookieString.Length % 2 != 0)
			return null;

		byte[] cookie;
		try
		{
			cookie = Convert.FromHexString(cookieString);
		}
		catch (FormatException)
		{
			return null;
		}

		foreach (var (hashSize, hmac) in HmacAlgorithms)
		{
			var ticket = TryDecrypt(cookie, hashSize, hmac);
			if (ticket != null)
				return ticket;
		}
		return null;
	}

	/// <summary>
	/// Writes the ticket as the cookie that DecryptCookie reads back (HMAC-SHA256 signatures).
	/// </summary>
	public string EncryptCookie(FormsAuthenticationTicket ticket)
	{
		var stream = new MemoryStream();
		using (var writer = new BinaryWriter(stream, Encoding.Unicode, true))
		{
			writer.Write(FormatVersion);
			writer.Write((byte)2);
			writer.Write(ticket.IssueDate.ToUniversalTime().Ticks);
			writer.Write(Spacer);
			writer.Write(ticket.Expiration.ToUniversalTime().Ticks);
			writer.Write(ticket.IsPersistent ? (byte)1 : (byte)0);
			foreach (var text in new[] { ticket.Name, "", "/" })
			{
				writer.Write7BitEncodedInt(text.Length);
				writer.Write(Encoding.Unicode.GetBytes(text));
			}
			writer.Write(Footer);
		}

		var ticketBytes = stream.ToArray();
		var plain = new byte[_decryptionKey.Length + ticketBytes.Length + HMACSHA256.HashSizeInBytes];
		RandomNumberGenerator.Fill(plain.AsSpan(0, _decryptionKey.Length));
		ticketBytes.CopyTo(plain, _decryptionKey.Length);
		HMACSHA256.HashData(_validationKey, ticketBytes).CopyTo(plain, _decryptionKey.Length + ticketBytes.Length);

		using var aes = Aes.Create();
		aes.Key = _decryptionKey;
		var cipherText = aes.EncryptCbc(plain, new byte[aes.BlockSize / 8], PaddingMode.PKCS7);
		return Convert.ToHexString(cipherText) + Convert.ToHexString(HMACSHA256.HashData(_validationKey, cipherText));
	}

	private FormsAuthenticationTicket TryDecrypt(byte[] cookie, int hashSize, Func<byte[], byte[], byte[]> hmac)
	{
		var cipherText = CheckAndStripHash(cookie, hashSize, hmac);
		if (cipherText == null || cipherText.Length == 0 || cipherText.Length % 16 != 0)
			return null;

		byte[] plain;
		try
		{
			using var aes = Aes.Create();
			aes.Key = _decryptionKey;
			plain = aes.DecryptCbc(cipherText, new byte[aes.BlockSize / 8], PaddingMode.PKCS7);
		}
		catch (CryptographicException)
		{
			return null;
		}

		// The random prefix only scrambles the first blocks; it carries no data.
		var prefixLength = _decryptionKey.Length;
		if (plain.Length <= prefixLength)
			return null;
		var signedTicket = plain.AsSpan(prefixLength).ToArray();

		var ticketBytes = CheckAndStripHash(signedTicket, hashSize, hmac);
		return ticketBytes == null ? null : ReadTicket(ticketBytes);
	}

	/// <summary>
	/// Splits data into its body and trailing HMAC; returns the body when the HMAC matches,
	/// compared in constant time, otherwise null.
	/// </summary>
	private byte[] CheckAndStripHash(byte[] data, int hashSize, Func<byte[], byte[], byte[]> hmac)
	{
		if (data.Length <= hashSize)
			return null;
		var body = data.AsSpan(0, data.Length - hashSize).ToArray();
		var expected = hmac(_validationKey, body);
		return CryptographicOperations.FixedTimeEquals(expected, data.AsSpan(data.Length - hashSize))
			? body
			: null;
	}

	/// <summary>
	/// Layout: 0x01, ticket version byte, issue date (UTC ticks, Int64 little-endian), 0xFE,
	/// expiry (UTC ticks), persistent flag byte, then name, user data and cookie path, each a
	/// 7-bit-encoded count of chars followed by those chars in UTF-16LE, then 0xFF and nothing
	/// after it.
	/// </summary>
	private static FormsAuthenticationTicket ReadTicket(byte[] data)
	{
		try
		{
			using var reader = new BinaryReader(new MemoryStream(data, false));
			if (reader.ReadByte() != FormatVersion)
				return null;
			reader.ReadByte(); // ticket version
			var issueTicks = reader.ReadInt64();
			if (reader.ReadByte() != Spacer)
				return null;
			var expirationTicks = reader.ReadInt64();
			var isPersistent = reader.ReadByte() switch
			{
				0 => false,
				1 => true,
				_ => (bool?)null
			};
			if (isPersistent == null)
				return null;
			var name = ReadString(reader);
			var userData = ReadString(reader);
			var cookiePath = ReadString(reader);
			if (name == null || userData == null || cookiePath == null || reader.ReadByte() != Footer || reader.BaseStream.Position != data.Length)
				return null;

			if (issueTicks < DateTime.MinValue.Ticks || issueTicks > DateTime.MaxValue.Ticks
				|| expirationTicks < DateTime.MinValue.Ticks || expirationTicks > DateTime.MaxValue.Ticks)
				return null;

			return new FormsAuthenticationTicket(
				name,
				new DateTime(issueTicks, DateTimeKind.Utc),
				new DateTime(expirationTicks, DateTimeKind.Utc),
				isPersistent.Value);
		}
		catch (Exception ex) when (ex is EndOfStreamException or FormatException)
		{
			return null;
		}
	}

	private static string ReadString(BinaryReader reader)
	{
		var length = reader.Read7BitEncodedInt();
		if (length < 0 || length > (reader.BaseStream.Length - reader.BaseStream.Position) / 2)
			return null;
		return Encoding.Unicode.GetString(reader.ReadBytes(length * 2));
	}
}
