/*
 * Holds an optional Telegram bot API token and an IsDisabled switch that is off by default.
 */
namespace EVDEFEN.Control.Options
{
    public class TelegramAlertBotOptions
    {
        public const string SectionName = "TelegramAlertBot";

        public string? ApiToken { get; set; }
        public bool IsDisabled { get; set; } = false;
    }
}
