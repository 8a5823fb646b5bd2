namespace EVDEFEN.SkyDesk.Chat.Commands.Data
{
    /// <summary>
    /// Часть команды чата, содержащая данные команды
    /// </summary>
    public abstract class CommandData
    {
    }
}
