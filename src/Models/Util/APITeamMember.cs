/*
 * Team member record with an email, a name and a list of per-engagement memberships. Each
 * membership carries ids, initials, engagement details and an archive flag, with engagement role,
 * access role and status kept as raw integers rather than the enums that TeamMemberInvite uses.
 */
using System.Collections.Generic;

namespace TELRIREX.PBCAutomation.Application.Models.Util
{
    public class APITeamMember
    {
        public string EmployeeEmail { get; set; }
        public string Name { get; set; }
        public List<APITeamMemberEngagement> Engagements { get; set; }
    }

    public class APITeamMemberEngagement
    {
        public string EngagementId { get; set; }
        public string TeamMemberId { get; set; }
        public string Initials { get; set; }
        public string EngagementName { get; set; }
        public string MemberFirmName { get; set; }
        public string EngagementType { get; set; }
        public string EngagementState { get; set; }
        public int EngagementRole { get; set; }
        public int AccessRole { get; set; }
        public bool WorkPostArchive { get; set; }
        public int Status { get; set; }
    }
}
