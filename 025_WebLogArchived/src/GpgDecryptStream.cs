/*
 * Decrypts an OpenPGP password-encrypted message with Bouncy Castle. All parsing happens in the
 * constructor: it skips one leading packet if needed, takes the first password-encrypted entry,
 * decrypts it with the password, unwraps one compression layer, and keeps the literal data stream.
 * Read passes through to that stream, and the first end-of-data read runs the integrity check
 * once. The stream is forward-only and read-only, and disposing it closes only the literal data
 * stream.
 */
using System;
using System.IO;
using System.Linq;
using Org.BouncyCastle.Bcpg.OpenPgp;

namespace WebLog.Archived;

/// <summary>
/// Read-only stream over the content of an OpenPGP password-encrypted message, as written by
/// <see cref="GpgEncryptStream"/> or "gpg -c" (compressed or not). At the end of the content the
/// integrity packet is checked; a mismatch throws <see cref="PgpException"/>.
/// </summary>
public sealed class GpgDecryptStream : Stream
{
    private readonly PgpPbeEncryptedData _encryptedData;
    private readonly Stream _content;
    private bool _verified;

    public GpgDecryptStream(Stream input, string password)
    {
        ArgumentNullException.ThrowIfNull(input);
        ArgumentException.ThrowIfNullOrEmpty(password);

        var factory = new PgpObjectFactory(PgpUtilities.GetDecoderStream(input));
        PgpObject pgpObject = factory.NextPgpObject();
        // A marker packet may come first.
        var encryptedList = pgpObject as PgpEncryptedDataList ?? (PgpEncryptedDataList)factory.NextPgpObject();
        // Key-encrypted entries are ignored, and only the first password entry is tried.
        _encryptedData = encryptedList.GetEncryptedDataObjects().OfType<PgpPbeEncryptedData>().FirstOrDefault()
                         ?? throw new PgpException("The archive is not encrypted with a password");

        var clearFactory = new PgpObjectFactory(_encryptedData.GetDataStream(password.ToCharArray()));
        PgpObject message = clearFactory.NextPgpObject();
        // Only one compression layer is unwrapped. Anything other than literal data after that is
        // rejected.
        if (message is PgpCompressedData compressed)
            message = new PgpObjectFactory(compressed.GetDataStream()).NextPgpObject();
        if (message is not PgpLiteralData literal)
            throw new PgpException("The archive holds no data packet");
        _content = literal.GetInputStream();
    }

    public override bool CanRead => true;
    public override bool CanSeek => false;
    public override bool CanWrite => false;
    public override long Length => throw new NotSupportedException();
    public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

    public override int Read(byte[] buffer, int offset, int count)
    {
        int read = _content.Read(buffer, offset, count);
        // A zero-byte result with a nonzero count marks the end of data. The check runs once, so
        // content already returned to the caller is verified only at the end.
        if (read == 0 && count > 0 && !_verified)
        {
            _verified = true;
            // A message without an integrity packet reaches the end without any check.
            if (_encryptedData.IsIntegrityProtected() && !_encryptedData.Verify())
                throw new PgpException("The archive failed the integrity check");
        }
        return read;
    }

    public override void Flush() { }
    public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
    public override void SetLength(long value) => throw new NotSupportedException();
    public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();

    protected override void Dispose(bool disposing)
    {
        // Only an explicit dispose closes the literal stream; the caller's input stream is not
        // disposed here.
        if (disposing)
            _content.Dispose();
        base.Dispose(disposing);
    }
}
