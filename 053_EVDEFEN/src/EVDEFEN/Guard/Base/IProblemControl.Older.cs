/*
 * Lists all problems or only open ones, optionally narrowed to one detector id.
 */
namespace EVDEFEN.Guard.Base;

public interface IProblemControl
{
    IProblem[] GetAll(string problemDetectorId = null);
    IProblem[] GetOpen(string problemDetectorId = null);
}
