namespace EVDEFEN.Guard.Base;
/// <summary>Служба</summary>
public class ServiceData
{
    /// <summary>
    /// Values are stored as given without checks. Only State is settable, so it can change while
    /// the other values stay fixed.
    /// </summary>
    public ServiceData(string name, string humanName, string loadState, string state)
    {
        Name = name;
        HumanName = humanName;
        LoadState = loadState;
        State = state;
    }

    /// <summary>Имя сервиса</summary>
    public string Name { get; }
    /// <summary>Человеко-понятное имя сервиса</summary>
    public string HumanName { get; }
    /// <summary>Признак загруженного или не загруженного юнита или кодовое состояние</summary>
    public string LoadState { get; }
    /// <summary>Состояние службы</summary>
    public string State { get; set; }
}
