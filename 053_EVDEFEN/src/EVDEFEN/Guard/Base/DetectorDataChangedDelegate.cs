/*
 * Callback signature receiving the sender and the changed detector's identifier.
 */
namespace EVDEFEN.Guard.Base;

public delegate void DetectorDataChangedDelegate(object sender, string detectorId);
