/*
 * Defines the payloads for creating portal task groups and tasks, plus the full GlobalPortalTask
 * shape. CreateTaskPostBody places a TaskData under a client, a project and a group id, while
 * CreateTaskGroupPostBody names a group instead. Users appear as TaskUser name and email pairs
 * throughout, and dates stay strings except commentedOn.
 */
using System.Collections.Generic;

namespace TELRIREX.PBCAutomation.Application.Models.GlobalPortal
{
    public class CreateTaskPostBody
    {
        public string memberFirmId { get; set; }
        public string clientId { get; set; }
        public string projectId { get; set; }
        /// <summary>
        /// The task is filed under its group by id, so the group's id must be known before this
        /// body is built.
        /// </summary>
        public string taskGroupId { get; set; }
        public TaskData taskData { get; set; }
    }

    public class CreateTaskGroupPostBody
    {
        public string memberFirmId { get; set; }
        public string clientId { get; set; }
        public string projectId { get; set; }
        public string taskGroupName { get; set; }
    }

    public class TaskData
    {
        /// <summary>
        /// type, startDate, dueDate and index are free strings, and no format is enforced here.
        /// </summary>
        public string type { get; set; }
        public TaskUser owner { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public List<TaskUser> assignees { get; set; }
        public string startDate { get; set; }
        public string dueDate { get; set; }
        public string index { get; set; }
    }

    public class GlobalPortalTask
    {
        public string id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string index { get; set; }
        public TaskUser owner { get; set; }
        public string location { get; set; }
        public string entity { get; set; }
        public string startDate { get; set; }
        public string initalDueDate { get; set; }
        public string dueDate { get; set; }
        public string type { get; set; }
        public GPTaskGroup taskGroup { get; set; }
        public TaskUser createdBy { get; set; }
        public TaskUser modifiedBy { get; set; }
        public DateTime? commentedOn { get; set; }
        /// <summary>
        /// Assignees carry outcome and signing details, while access lists plain users; statusDate
        /// is a string here but a DateTime? in PortalAssignee.
        /// </summary>
        public List<TaskAssignee> assignees { get; set; }
        public List<TaskUser> access { get; set; }
        public bool? exported { get; set; }
        public bool? restricted { get; set; }
        public string status { get; set; }
        public string otherGrouping { get; set; }
        public string periodEnd { get; set; }
        public bool? flagged { get; set; }
    }

    public class TaskAssignee
    {
        public string outcome { get; set; }
        public TaskUser user { get; set; }
        public string statusDate { get; set; }
        public string rejectionReason { get; set; }
        public string signingUserRef { get; set; }
    }

    public class TaskUser
    {
        public string name { get; set; }
        public string emailAddress { get; set; }
    }

}
