/*
 * Builds a forms-authentication cookie the way the old ASP.NET encryption did. It checks that
 * LegacyFormsAuthenticationTicketEncryptor reads the fields back, and refuses a changed cookie or
 * a different validation key. A second test gives a correctly built cookie to
 * LegacyFormsAuthenticationDataFormat with an empty service collection and expects no ticket.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using BelbeRix.Authentication;
using EVDEFEN.Security.Authentication;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace EVDEFEN.Security.Tests;

public class LegacyFormsCookieTests
{
    private const string DecryptionKey = "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF";
    private const string ValidationKey =
        "00112233445566778899AABBCCDDEEFF00112233445566778899AABBCCDDEEFF" +
        "00112233445566778899AABBCCDDEEFF00112233445566778899AABBCCDDEEFF";

    [Fact]
    public void ForeignCookieIsReadBackAndTamperedCookieRefused()
    {
        // Kind Utc keeps the written ticks and the ToUniversalTime comparisons below in agreement.
        var issued = new DateTime(2026, 1, 2, 10, 0, 0, DateTimeKind.Utc);
        var expires = issued.AddHours(2);
        var cookie = EncryptLikeAspNet("jane.doe", issued, expires, persistent: true);

        var encryptor = new LegacyFormsAuthenticationTicketEncryptor(DecryptionKey, ValidationKey);
        var ticket = encryptor.DecryptCookie(cookie);

        Assert.NotNull(ticket);
        Assert.Equal("jane.doe", ticket.Name);
        Assert.Equal(expires, ticket.Expiration.ToUniversalTime());
        Assert.Equal(issued, ticket.IssueDate.ToUniversalTime());
        Assert.True(ticket.IsPersistent);
        // Expired is asserted true, so these fixed times are expected to lie before the moment the
        // test runs.
        Assert.True(ticket.Expired);

        // One hex digit changed in the cipher text: the signature no longer matches.
        var tampered = (cookie[10] == '0' ? "1" : "0") is var d ? cookie.Remove(10, 1).Insert(10, d) : cookie;
        Assert.Null(encryptor.DecryptCookie(tampered));
        // Right layout, other validation key: refused too.
        Assert.Null(new LegacyFormsAuthenticationTicketEncryptor(DecryptionKey, ValidationKey.Replace('F', 'E')).DecryptCookie(cookie));
    }

    /// <summary>
    /// A well-signed cookie naming a user the user store does not find gives no ticket, so the
    /// request is not signed in.
    /// </summary>
    [Fact]
    public void CookieOfAnUnknownUserGivesNoTicket()
    {
        var cookie = EncryptLikeAspNet("gone.user", DateTime.UtcNow, DateTime.UtcNow.AddHours(1), persistent: false);

        var format = new LegacyFormsAuthenticationDataFormat(DecryptionKey, ValidationKey, new ServiceCollection());

        // The keys and layout are the same as in the first test, where decryption succeeds.
        Assert.Null(format.Unprotect(cookie));
    }

    /// <summary>
    /// What ASP.NET's FormsAuthentication.Encrypt wrote with HMACSHA256 validation and AES
    /// decryption: hex(AES-CBC(zero IV, random prefix as long as the key | ticket | HMAC(ticket)) | HMAC(cipher)).
    /// </summary>
    private static string EncryptLikeAspNet(string name, DateTime issuedUtc, DateTime expiresUtc, bool persistent)
    {
        var decKey = Convert.FromHexString(DecryptionKey);
        var valKey = Convert.FromHexString(ValidationKey);

        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        // Marker bytes, issue ticks, another marker, expiry ticks and the persistent flag, written
        // in the order the reader expects.
        w.Write((byte)0x01);
        w.Write((byte)2);
        w.Write(issuedUtc.Ticks);
        w.Write((byte)0xFE);
        w.Write(expiresUtc.Ticks);
        w.Write(persistent);
        // Name, empty user data and the cookie path "/" each get a 7-bit-encoded character count
        // and then their UTF-16 bytes, so "/" takes one count byte and two data bytes.
        foreach (var s in new[] { name, "", "/" })
        {
            w.Write7BitEncodedInt(s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }
        w.Write((byte)0xFF);
        w.Flush();
        var ticket = ms.ToArray();

        // The 64-digit hex key gives 32 bytes, so the random prefix is 32 bytes and AES runs with
        // a 256-bit key.
        var prefix = RandomNumberGenerator.GetBytes(decKey.Length);
        var plain = Concat(prefix, ticket, HMACSHA256.HashData(valKey, ticket));
        using var aes = Aes.Create();
        aes.Key = decKey;
        // The plaintext is the prefix, the ticket and a 32-byte HMAC-SHA256 of the ticket, padded
        // by PKCS7 to a multiple of 16 bytes.
        var cipher = aes.EncryptCbc(plain, new byte[16], PaddingMode.PKCS7);
        // An HMAC over the cipher is appended, and ToHexString writes upper-case hex, two digits
        // per byte.
        return Convert.ToHexString(Concat(cipher, HMACSHA256.HashData(valKey, cipher)));
    }

    /// <summary>
    /// Joins the arrays in argument order.
    /// </summary>
    private static byte[] Concat(params byte[][] parts)
    {
        var ms = new MemoryStream();
        foreach (var p in parts) ms.Write(p);
        return ms.ToArray();
    }
}
