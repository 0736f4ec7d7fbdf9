/*
 * Describes a portal client user: names, login, group, status and identifiers, plus flags for new,
 * pending and checked states.
 */
namespace TELRIREX.PBCAutomation.Application.Models.GlobalPortal
{
    public class ClientUser
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
        public string LoginName { get; set; }
        public string UserGroupName { get; set; }
        public string Status { get; set; }
        public string Upn { get; set; }
        /// <summary>
        /// IsNavison and NavisionUserKey are set separately, so the flag does not depend on whether
        /// a key is present.
        /// </summary>
        public bool IsNew { get; set; }
        public bool IsNavison { get; set; }
        public string NavisionUserKey { get; set; }
        public string UserId { get; set; }
        public bool IsPending { get; set; }
        public bool IsChecked { get; set; }
    }
}
