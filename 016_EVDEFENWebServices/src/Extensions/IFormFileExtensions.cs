/*
 * Copies an uploaded form file into a byte array, rejecting a null or zero-length file with
 * ArgumentException.
 */
using Microsoft.AspNetCore.Http;

namespace EVDEFEN.Web.Services.Extensions;

public static class IFormFileExtensions
{
    public static byte[] ToByteArray(this IFormFile formFile)
    {
        if (formFile == null) throw new ArgumentException("formFile");
        if (formFile.Length == 0) throw new ArgumentException("File length is 0.");

        using var memoryStream = new MemoryStream();
        formFile.CopyTo(memoryStream);
        return memoryStream.ToArray();
    }
}
