/*
 * Payload and response shapes for creating an engagement and for inviting or updating team
 * members, plus a lookup list searchable by title. CreatePayload carries each lookup choice as a
 * LookupEntry id and title pair and its team as TeamMemberInvite entries, and TeamMemberRecord
 * adds the member's Guid. Parts of the invite result stay as untyped JArray or JObject values in
 * InviteResponse.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace TELRIREX.PBCAutomation.Application.Models.Util
{
    public class LookupList : List<LookupEntry>
    {
        /// <summary>
        /// Looks up an entry by title prefix, ignoring case, and gives null when nothing matches.
        /// </summary>
        public LookupEntry this[string Title] => this.GetEntry(Title);
        public bool Contains(string Title) => this.GetEntry(Title) != null;
        /// <summary>
        /// Returns the first entry in list order whose Title starts with the given text. With
        /// "Audit" and "Audit Review" stored, "audit" yields "Audit". An empty search text matches
        /// the first entry, and an entry whose Title is null throws when the search reaches it.
        /// </summary>
        public LookupEntry GetEntry(string Title, bool CaseInsensitive = true) => this.Find(l => l.Title.StartsWith(Title, CaseInsensitive ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture));
    }

    public class LookupEntry
    {
        public string Id { get; set; }
        public string Title { get; set; }
    }

    public class CreatePayload
    {
        public LookupEntry Base { get; set; }
        public LookupEntry Language { get; set; }
        public LookupEntry EngagementType { get; set; }
        public LookupEntry EntityType { get; set; }
        /// <summary>
        /// Typed as object, so any value shape can be sent here, unlike the LookupEntry fields
        /// around it.
        /// </summary>
        public object GroupEngagement { get; set; }
        public LookupEntry[] Industry { get; set; }
        public LookupEntry[] AssuranceStandard { get; set; }
        public LookupEntry[] FinancialReportingStandard { get; set; }
        public string ClientID { get; set; }
        public string ProjectID { get; set; }
        public string ClientName { get; set; }
        public string ProjectName { get; set; }
        public string EntityName { get; set; }
        public string EngagementName { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string EngagementPurpose { get; set; }
        public TeamMemberInvite[] TeamMembers { get; set; }
    }

    public class TeamMemberInvite
    {
        public string EmployeeEmail { get; set; }
        public AccessRole AccessRole { get; set; }
        public string Initials { get; set; }
        public string Name { get; set; }
        public EngagementRole EngagementRole { get; set; }
        public bool CanWorkPostArchive { get; set; }
    }

    public class TeamMemberRecord : TeamMemberInvite
    {
        public Guid TeamMemberId { get; set; }
    }

    public class TeamMemberUpdate//Note: DO NOT use this to deserialize the data we get from the API, it is only to be used to serialize data we give to the API
    {
        public AccessRole AccessRole;
        public EngagementRole EngagementRole;
        public TeamMemberStatus Status;
        public bool CanWorkPostArchive;
        public string Initials;
    }

    public class CreateResponse
    {
        public string EngagementId { get; set; }
        public string[] FailedTeamMembers { get; set; }
    }

    public class InviteResponse
    {
        public string EngagementId { get; set; }
        public JArray SuccessfullyAddedTeamMemberDetails { get; set; }
        public JObject FailedTeammembersDetails { get; set; }
    }

}
