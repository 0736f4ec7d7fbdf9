/*
 * Stores one extra email per row, linked to an employee only by the EmployeeId integer.
 */
using System.ComponentModel.DataAnnotations;

namespace TELRIREX.PBCAutomation.Application.Models.Employees
{
    public class EmployeeSecondaryEmails
    {
        [Key]
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        public string? SecondaryEmail { get; set; }
    }
}
