/*
 * Holds one engagement's identifiers, client and entity names, dates, portal project status and
 * classifications. Multi-valued classifications hang off join lists, single-valued ones use a
 * nullable foreign key plus a navigation, and RequestMaps ties the engagement to its requests.
 * Plain string fields sit beside the type, entity type and group engagement keys, so either form
 * can be set without the other.
 */
using System.ComponentModel.DataAnnotations;
using TELRIREX.PBCAutomation.Application.Models.Employees;
using TELRIREX.PBCAutomation.Application.Models.Requests;
using TELRIREX.PBCAutomation.Application.Models.Shared;

namespace TELRIREX.PBCAutomation.Application.Models.Engagements
{
    /// <summary>
    /// Represents an instance of an audit Engagement.
    /// </summary>
    public class Engagement
    {
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// BaseId, Language, ApiEngagementId and the three String-suffixed properties have no
        /// initializer, so they are null until assigned.
        /// </summary>
        public string BaseId
        {
            get; set;
        }
        public string Language { get; set; }

        public string ApiEngagementId { get; set; }
        public string EngagementTypeString
        {
            get; set;
        }
        public string EntityTypeString
        { 
            get; set;
        }

        public string GroupEngagementString
        {
            get; set;
        }
        /// <summary>
        /// Navision Key - Provided By API
        /// </summary>
        public string ClientId { get; set; }

        public string ClientName { get; set; }
        public string EntityName { get; set; }
        public string EngagementName { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? EngagementState { get; set; }
        public string ProjectId { get; set; }
        public string PortalProjectId { get; set; }

        //Industry Multi-Select
        public List<IndustryMap>? IndustryMaps { get; set; }

        //Financial Reporting Standard Multi-Select
        public List<FinancialReportingStandardMap>? FinancialReportingStandardMaps { get; set; }

        /// <summary>
        /// EngagementEmployees and RequestMaps start null through null!, so they must be assigned
        /// or loaded before anyone iterates them.
        /// </summary>
        public List<EngagementEmployee> EngagementEmployees { get; set; } = null!;

        //AssuranceStandard Multi-Select
        public List<AssuranceStandardMap>? AssuranceStandardMaps { get; set; }

        //EngagementType Dropdown
        public int? EngagementTypeId { get; set; }
        /// <summary>
        /// Here and for EntityType and GroupEngagement, the id is nullable and the navigation
        /// starts null, so an engagement may lack any of the three.
        /// </summary>
        public EngagementType EngagementType { get; set; } = null!;
        /// <summary>
        /// Entity Type Dropdown
        /// </summary>
        public int? EntityTypeId { get; set; }

        public EntityType EntityType { get; set; } = null!;

        //GroupEngagement Dropdown

        public int? GroupEngagementId { get; set; }
        public GroupEngagement GroupEngagement { get; set; } = null!;

        //FSAMap - Multi-Select
        public List<FSAMap>? FSAMaps { get; set; }

        //ReqeustMap - List of Maps to Requests for the Engagement
        public List<RequestMap> RequestMaps { get; set; } = null!;

        public DateTime? InterimDate { get; set; }
        public DateTime? InterimFieldWorkDate { get; set; }

        public DateTime? YearEndFieldWorkDate { get; set; }
        public string? PortalClientId { get; set; }
        public string? PortalClientName { get; set; }
        /// <summary>
        /// Portal status fields are strings here, while PortalProject types its status code as
        /// int?, so copying the code between them needs a conversion.
        /// </summary>
        public string? PortalProjectStatus { get; set; }
        public string? PortalProjectStatusCode { get; set; }
        public string?PortalProjectStatusDetails { get; set; }
    }
}
