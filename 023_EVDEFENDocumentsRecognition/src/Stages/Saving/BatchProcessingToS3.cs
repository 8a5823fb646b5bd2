/*
 * Maps batch files to storage keys grouped under the batch id and hands the transfers to
 * BackblazeB2Service. PDF and Excel keys are always {batchId}/{batchId}.pdf or .xlsx, whatever the
 * local name, so a second upload replaces the first.
 */
using System.Threading;

namespace EVDEFEN.Documents.Recognition.Stages.Saving;

public static class BatchProcessingToS3
{
	public static async Task<bool> UploadPageToS3(long batchId, string path, string fileName, CancellationToken ct)
	{
		// With batch 42, fileName p1 and path /tmp/x, this uploads /tmp/x/p1-out.jpg as key
		// 42/p1.jpg and passes the boolean through.
		return await BackblazeB2Service.UploadFileAsync($"{batchId}/{fileName}.jpg", Path.Combine(path, fileName + "-out.jpg"), ct);
	}

	public static async Task UploadPdfToS3(long batchId, string path, string fileName, CancellationToken ct)
	{
		await BackblazeB2Service.UploadFileAsync($"{batchId}/{batchId}.pdf", Path.Combine(path, fileName), ct);
	}

	public static async Task UploadExcelToS3FromStream(long batchId, byte[] fileContent, CancellationToken ct)
	{
		await BackblazeB2Service.UploadFileFromStreamAsync($"{batchId}/{batchId}.xlsx", fileContent, ct);
	}

	public static async Task UploadPdfToS3FromStream(long batchId, byte[] fileContent, CancellationToken ct)
	{
		await BackblazeB2Service.UploadFileFromStreamAsync($"{batchId}/{batchId}.pdf", fileContent, ct);
	}

	/// <summary>
	/// fileName must include its extension, because unlike the page upload nothing is appended
	/// here.
	/// </summary>
	public static async Task<byte[]> DownloadPageToS3FromStream(long batchId, string fileName, CancellationToken ct)
	{
		return await BackblazeB2Service.DownloadFileAsync($"{batchId}/{fileName}", ct);
	}

	public static async Task<byte[]> DownloadExcelToS3FromStream(long batchId, CancellationToken ct)
	{
		return await BackblazeB2Service.DownloadFileAsync($"{batchId}/{batchId}.xlsx", ct);
	}

	public static async Task<byte[]> DownloadPdfToS3FromStream(long batchId, CancellationToken ct)
	{
		return await BackblazeB2Service.DownloadFileAsync($"{batchId}/{batchId}.pdf", ct);
	}
}
