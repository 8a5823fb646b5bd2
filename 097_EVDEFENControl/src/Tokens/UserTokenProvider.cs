/*
 * Holds one mutable token set; RefreshLock serializes its refreshes and InternalId identifies it
 * within the store.
 */
namespace EVDEFEN.Control.Tokens;

public class UserTokenProvider {
    public string? AccessToken { get; set; }
    public string? RefreshToken { get; set; }
    public DateTimeOffset RefreshTime { get; set; }
    public DateTimeOffset Expiration { get; set; }
    public SemaphoreSlim RefreshLock { get; } = new(1, 1);
    public Guid InternalId { get; } = Guid.NewGuid();
}
