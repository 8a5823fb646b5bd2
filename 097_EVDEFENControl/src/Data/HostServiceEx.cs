using System.ComponentModel;
using EVDEFEN.Guard.Base.SystemD;

namespace EVDEFEN.Control.Data;

/// <summary>
/// A systemd service of a host with its last known state, telling the components that show it
/// when the state changes.
/// </summary>
public class HostServiceEx : HostService, INotifyPropertyChanged
{
    private string? _state;
    private string? _loadState;

    public event PropertyChangedEventHandler? PropertyChanged;

    public string? State
    {
        get => _state;
        set { _state = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(State))); }
    }

    public string? LoadState
    {
        get => _loadState;
        set { _loadState = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LoadState))); }
    }
}
