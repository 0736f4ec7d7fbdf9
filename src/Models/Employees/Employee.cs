/*
 * Stores an employee's identity and contact fields plus an admin flag, and links the employee to
 * engagements through EngagementEmployee rows.
 */
using System.ComponentModel.DataAnnotations;

namespace TELRIREX.PBCAutomation.Application.Models.Employees
{
    public class Employee
    {
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// Caps SysEmployeeId at 11 characters wherever DataAnnotations lengths are enforced; the
        /// value may also be null.
        /// </summary>
        [MaxLength(11)]
        public string? SysEmployeeId { get; set; }

        // Employee Details
        public string FirstName { get; set; } = string.Empty;

        public string LastName { get; set; } = string.Empty;
        public string UserName { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string TestField { get; set; } = string.Empty;
        public bool IsAdmin { get; set; } = false;

        public List<EngagementEmployee> EngagementEmployees { get; set; } = null!;
    }
}
