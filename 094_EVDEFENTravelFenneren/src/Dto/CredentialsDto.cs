namespace EVDEFEN.Travel.Fenneren.Dto
{
    /// <summary>
    /// Account that signs every Fenneren call.
    /// </summary>
    public class CredentialsDto
    {
        public string Password { get; set; }
        public string Username { get; set; }
        public int SystemID { get; set; }
    }
}
