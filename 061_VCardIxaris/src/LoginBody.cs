/*
 * JSON body that carries only a security token.
 */
namespace VCard.Ixaris
{
    public class LoginBody
    {
        public string securityToken { get; set; }
    }
}
