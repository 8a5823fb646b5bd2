using System;
using System.IO;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Security;

namespace WebLog.Archived;

/// <summary>
/// Write-only stream that writes an OpenPGP password-encrypted message (what "gpg -c" makes) to
/// the output: one literal data packet named after fileName, with an integrity packet. Disposing
/// finishes the message; the output stream itself stays open.
/// </summary>
public sealed class GpgEncryptStream : Stream
{
    private const int BufferSize = 1 << 16;

    private readonly PgpEncryptedDataGenerator _encryptedGenerator;
    private readonly PgpLiteralDataGenerator _literalGenerator;
    private readonly Stream _encryptedStream;
    private readonly Stream _literalStream;
    private bool _disposed;

    public GpgEncryptStream(Stream output, string fileName, string password, SymmetricKeyAlgorithmTag algorithm)
    {
        ArgumentNullException.ThrowIfNull(output);
        ArgumentException.ThrowIfNullOrEmpty(password);

        _encryptedGenerator = new PgpEncryptedDataGenerator(algorithm, true, new SecureRandom());
        _encryptedGenerator.AddMethod(password.ToCharArray(), HashAlgorithmTag.Sha256);
        _encryptedStream = _encryptedGenerator.Open(output, new byte[BufferSize]);

        _literalGenerator = new PgpLiteralDataGenerator();
        _literalStream = _literalGenerator.Open(_encryptedStream, PgpLiteralData.Binary,
            Path.GetFileName(fileName ?? string.Empty), DateTime.UtcNow, new byte[BufferSize]);
    }

    public override bool CanRead => false;
    public override bool CanSeek => false;
    public override bool CanWrite => !_disposed;
    public override long Length => throw new NotSupportedException();
    public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

    public override void Write(byte[] buffer, int offset, int count) => _literalStream.Write(buffer, offset, count);

    public override void Flush() => _literalStream.Flush();

    public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
    public override void SetLength(long value) => throw new NotSupportedException();

    protected override void Dispose(bool disposing)
    {
        if (disposing && !_disposed)
        {
            _disposed = true;
            // Closing the inner packets first writes the literal data end, then the integrity packet.
            _literalStream.Dispose();
            _literalGenerator.Close();
            _encryptedStream.Dispose();
            _encryptedGenerator.Close();
        }
        base.Dispose(disposing);
    }
}
