/*
 * Event signature that passes a service name and its state as text.
 */
namespace EVDEFEN.Guard.Base;

public delegate void ServiceStateChangedDelegate(object sender, string serviceName, string state);
