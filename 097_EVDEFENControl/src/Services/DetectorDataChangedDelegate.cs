/*
 * Async handler signature receiving a host id and a detector id.
 */
namespace EVDEFEN.Control.Services;
public delegate Task DetectorDataChangedDelegate(string hostId, string detectorId);
