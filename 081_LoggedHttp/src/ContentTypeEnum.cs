namespace LoggedHttp;

/// <summary>
/// The part of an HTTP response that a response processor reads.
/// </summary>
public enum ContentTypeEnum
{
    Headers,
    Body,
}
