/*
 * Stores two scanned document batches and their documents in the database. It then puts the images
 * and one batch's PDF into a local S3-compatible bucket and reads everything back through the
 * admin. Batch ids come back from RETURNING and are used both in the bucket keys and in the
 * expected replies, so the rows must be stored before the objects are put.
 */
using System.Net;
using System.Text.Json;
using BrivoLio.Settings;
using Amazon.S3;
using Amazon.S3.Model;
using Npgsql;
using Xunit;

namespace EVDEFEN.Web.Admin.Tests;

/// <summary>
/// The scanned documents' batches, a batch's documents and a document's image, signed in as "admin", on batches this
/// class stores, the images and a batch's PDF in the bucket of s3rver (.ci/services starts it on 127.0.0.1:4569).
/// </summary>
public class ScannedDocumentsTests(WebAdminFixture app) : IClassFixture<WebAdminFixture>
{
    /// <summary>
    /// Checks only for OK, so a failure shows the status but not the body.
    /// </summary>
    private static async Task<JsonElement> JsonAsync(HttpResponseMessage answer)
    {
        Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
        return JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement;
    }

    [Fact]
    public async Task Batches_list_their_documents_with_their_images_and_a_batch_source_downloads()
    {
        // A unique prefix for source file names lets the test pick its own batches out of those
        // other tests store.
        var name = Guid.NewGuid().ToString("N");
        long[] batches, documents;
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            // Binds @name, runs one INSERT ... RETURNING Id and collects the ids in the order the
            // reader yields them. That makes batches[0] the march batch and documents[0..2] follow
            // the VALUES order.
            async Task<long[]> InsertAsync(string sql)
            {
                await using var insert = new NpgsqlCommand(sql, db);
                insert.Parameters.AddWithValue("name", name);
                var ids = new List<long>();
                await using var reader = await insert.ExecuteReaderAsync();
                while (await reader.ReadAsync()) ids.Add(reader.GetInt64(0));
                return ids.ToArray();
            }
            batches = await InsertAsync("INSERT INTO ScannedDocumentBatch (State, SourceFileName, Created, DocumentCount) VALUES "
                + "('Completed', @name || '-march.pdf', now(), 2), ('Recognized', @name || '-april.pdf', now(), 1) RETURNING Id");
            // The first batch gets one document with a file and one without (NULL file, Error).
            // The second batch gets one document with a file.
            documents = await InsertAsync("INSERT INTO ScannedDocument (Type, SourceFileName, RecognizedText, State, BatchId) VALUES "
                + $"('UAInvoice', 'p2.jpg', 'INVOICE 2', 'Completed', {batches[0]}), ('Undefined', NULL, '', 'Error', {batches[0]}), "
                + $"('UAInvoice', 'q1.jpg', 'INVOICE 3', 'Recognized', {batches[1]}) RETURNING Id");
        }
        // stored before anything reads the bucket: BackblazeB2Service reads it once per process
        RecognitionDocumentSettings.S3ClientSettings = new() { AccessKey = "S3RVER", SecretKey = "S3RVER", ServiceUrl = "http://127.0.0.1:4569", BucketName = "evdefen-recognition" };
        byte[] page2 = [0xFF, 0xD8, 1, 2], page3 = [0xFF, 0xD8, 3], pdf = "%PDF-1.4 march"u8.ToArray();
        // put whole (s3rver stores the SDK's default aws-chunked body undecoded), where the recognition stores them
        using var s3 = new AmazonS3Client("S3RVER", "S3RVER", new AmazonS3Config { ServiceURL = "http://127.0.0.1:4569", ForcePathStyle = true });
        // Images go under "{batchId}/{file}", and the batch's source under
        // "{batchId}/{batchId}.pdf".
        foreach (var (key, bytes) in new[] { ($"{batches[0]}/p2.jpg", page2), ($"{batches[1]}/q1.jpg", page3), ($"{batches[0]}/{batches[0]}.pdf", pdf) })
            await s3.PutObjectAsync(new PutObjectRequest { BucketName = "evdefen-recognition", Key = key, InputStream = new MemoryStream(bytes), UseChunkEncoding = false });
        var admin = await app.SignInAsync("admin");

        var list = await JsonAsync(await admin.GetAsync("/en-GB/scanned-documents-api/batches"));
        // Keeps only this run's batches. The later-inserted april batch is expected before march.
        var mine = list.GetProperty("items").EnumerateArray().Where(e => e.GetProperty("source").GetString()!.StartsWith(name))
            .Select(e => (e.GetProperty("batchId").GetInt64(), e.GetProperty("source").GetString(), e.GetProperty("state").GetString()));
        Assert.Equal(new[] { (batches[1], name + "-april.pdf", "Recognized"), (batches[0], name + "-march.pdf", "Completed") }, mine);

        // a batch's documents by file name, the one without a file last
        var details = await JsonAsync(await admin.GetAsync($"/en-GB/scanned-documents-api/batches/{batches[0]}"));
        Assert.Equal(2, details.GetProperty("totalCount").GetInt32());
        // The document with a file reports hasImage true, and the one with a NULL file reports
        // false.
        Assert.Equal(new[] { (documents[0], true), (documents[1], false) },
            details.GetProperty("items").EnumerateArray().Select(e => (e.GetProperty("id").GetInt64(), e.GetProperty("hasImage").GetBoolean())));

        // Each image reply is the Base64 of exactly the bytes stored, one document from each
        // batch.
        foreach (var (document, bytes) in new[] { (documents[0], page2), (documents[2], page3) })
            Assert.Equal(Convert.ToBase64String(bytes), (await JsonAsync(await admin.GetAsync($"/en-GB/scanned-documents-api/documents/{document}/image"))).GetProperty("ImageBase64").GetString());
        var image = await JsonAsync(await admin.GetAsync($"/en-GB/scanned-documents-api/documents/{documents[1]}/image"));
        // A document without a file yields a null ImageBase64 rather than an error status.
        Assert.Equal(JsonValueKind.Null, image.GetProperty("ImageBase64").ValueKind);

        // The download route sits outside "-api". The file name comes from the batch's
        // SourceFileName, read from FileNameStar when set, else from FileName.
        var source = await admin.GetAsync($"/en-GB/scanned-documents/batches/{batches[0]}/source/download");
        Assert.Equal(name + "-march.pdf", source.Content.Headers.ContentDisposition!.FileNameStar ?? source.Content.Headers.ContentDisposition.FileName);
        Assert.Equal(pdf, await source.Content.ReadAsByteArrayAsync());

        // an unknown batch's source downloads as the error's text
        var missing = await admin.GetAsync("/en-GB/scanned-documents/batches/999999999/source/download");
        // Id 999999999 is taken to be absent, and the reply is plain text carrying the error.
        Assert.Equal("text/plain", missing.Content.Headers.ContentType!.MediaType);
        Assert.Contains("Unable to get scanned douments batch with Id 999999999", await missing.Content.ReadAsStringAsync());
    }
}
