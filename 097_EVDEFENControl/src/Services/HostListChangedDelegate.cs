/*
 * Async handler signature that takes no arguments and returns a Task.
 */
namespace EVDEFEN.Control.Services;
public delegate Task HostListChangedDelegate();
