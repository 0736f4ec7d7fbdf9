/*
 * Join row that links one Employee to one Engagement by id and by navigation; both navigations
 * stay null until assigned.
 */
namespace TELRIREX.PBCAutomation.Application.Models.Employees
{
    public class EngagementEmployee
    {
        public int Id { get; set; }

        //Employee
        public int EmployeeId { get; set; }

        public Employee Employee { get; set; } = null!;

        //Engagement
        public int EngagementId { get; set; }

        public Engagements.Engagement Engagement { get; set; } = null!;
    }
}
