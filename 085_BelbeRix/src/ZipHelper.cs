/*
 * Builds an in-memory zip archive holding a single entry with the given bytes and returns the
 * archive's bytes.
 */
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;

namespace BelbeRix;

public static class ZipHelper
{
	public static async Task<byte[]> CreateZipFileBodyAsync(byte[] body, string fileName, DateTime fileTime, CancellationToken stoppingToken, int compressionLevel = 9)
	{
		using var outputStream = new MemoryStream();
		var zipOut = new ZipOutputStream(outputStream);
		zipOut.SetLevel(compressionLevel);

		// Size and CRC are set before PutNextEntryAsync, so they are known when the entry header
		// is written.
		var entry = new ZipEntry(fileName) { DateTime = fileTime, Size = body.Length };
		var crc = new Crc32();
		crc.Update(body);
		entry.Crc = crc.Value;

		await zipOut.PutNextEntryAsync(entry, stoppingToken);
		await zipOut.WriteAsync(body, 0, body.Length, stoppingToken);
		await zipOut.FinishAsync(stoppingToken);
		zipOut.Close();

		// ToArray still works after Close has closed the MemoryStream.
		return outputStream.ToArray();
	}
}
