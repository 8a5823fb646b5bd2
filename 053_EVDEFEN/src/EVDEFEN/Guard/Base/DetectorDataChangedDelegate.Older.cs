/*
 * Event signature that carries the id of the detector whose stored data changed.
 */
namespace EVDEFEN.Guard.Base;

public delegate void DetectorDataChangedDelegate(object sender, string detectorId);
