using System;

namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// The current user with the service area chosen for it.
    /// </summary>
    public class UserDto
    {
        public string userId { get; set; }
        public string phone { get; set; }
        public DateTime? M_XGSJ { get; set; }
        public string M_SpAreaCode { get; set; }
        public string M_SpAreaName { get; set; }
        public string invitedCode { get; set; }
    }
}
