namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.AdditionalCommands
{
    /// <summary>
    /// https://support.travelport.com/webhelp/apollo/Content/27_Emulation_Commands/4_Emul_HEL/4_Emul_HEL.htm
    /// Включение/Отключение режима эмуляции 
    /// 
    /// Режим, при котором пользователю не будут доступны специфические для Amadeus команды 
    /// (например, команда форматов вывода) и будут доступны команды эмулируемой системы.
    /// </summary>
    public class WorldspanEmulationOffCommand: SimpleCrypticCommandBase
    {
        /// <summary>
        /// Sent as a fixed cryptic entry to turn emulation mode off.
        /// </summary>
        public override string Name => "4@EOFF";
    }
}
