/*
 * Returns all or only open problems, optionally filtered by detector identifier.
 */
namespace EVDEFEN.Guard.Base;

public interface IProblemControl
{
    IProblem[] GetAll(string problemDetectorId=null);
    IProblem[] GetOpen(string problemDetectorId = null);
}
