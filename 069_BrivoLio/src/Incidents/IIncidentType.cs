using EVDEFEN.Incidents;

namespace BrivoLio.Incidents {
  public interface IIncidentType : IIncidentTypeBase {
    // Gets all objects associated with the incident. Good to use in the circular
    // scenarios when the object is not saved in the database.
    Task<IPersistentObject[]> GetIncidentObjectsAsync(DataContext context, Incident incident, CancellationToken ct);

    IncidentPatternTemplateBase[] GetDefaultPatternTemplates();

    /// <summary>
    /// GetIncidentData and GetStorageData convert in opposite directions. Keep them symmetric so
    /// that stored data reloads unchanged.
    /// </summary>
    IncidentDataBase GetIncidentData(IncidentDataStorage[] data);
    IncidentDataStorage[] GetStorageData(IncidentDataBase data);
  }
}
