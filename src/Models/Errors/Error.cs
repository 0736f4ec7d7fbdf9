/*
 * Records a logged error's description, stack trace, user email and creation time.
 */
using System;

namespace TELRIREX.PBCAutomation.Application.Models.Errors
{
    public class Error
    {
        /// <summary>
        /// Leaves the three text fields null and DateCreated at default(DateTime).
        /// </summary>
        public Error()
        {

        }

        /// <summary>
        /// Sets every field except Id, which stays 0.
        /// </summary>
        public Error(string errorDescription, string errorStackTrace, string userEamil, DateTime dateCreated)
        {
            ErrorDescription = errorDescription;
            ErrorStackTrace = errorStackTrace;
            UserEmail = userEamil;
            DateCreated = dateCreated;
        }

        public int Id { get; set; }
        public string? ErrorDescription { get; set; }
        public string? ErrorStackTrace { get; set; }
        public string? UserEmail { get; set; }
        public DateTime DateCreated { get; set; }
    }
}
