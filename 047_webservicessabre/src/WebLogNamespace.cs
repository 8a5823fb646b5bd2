// Some generated files of this part carry "using WebLog;" although they use nothing from it.
// Declaring the namespace here lets those files compile as they are.
namespace WebLog
{
}
