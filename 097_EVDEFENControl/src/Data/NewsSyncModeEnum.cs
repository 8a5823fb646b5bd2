/*
 * Three news sync modes: ignore, publish or withdraw.
 */
namespace EVDEFEN.Control.Data;
public enum NewsSyncModeEnum
{
    Ignore,
    Publish,
    Withdraw
}
