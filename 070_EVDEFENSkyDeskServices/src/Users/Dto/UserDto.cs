namespace EVDEFEN.SkyDesk.Services.Users.Dto
{
    /// <summary>
    /// The signed-in SkyDesk user.
    /// </summary>
    public class UserDto
    {
        public string UserName { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
    }
}
