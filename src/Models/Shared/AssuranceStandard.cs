/*
 * Assurance standard lookup with an id key and a name, reached from engagements through
 * AssuranceStandardMap records and from requests through RequestAssuranceStandardMap records.
 */
using TELRIREX.PBCAutomation.Application.Models.Engagements;
using TELRIREX.PBCAutomation.Application.Models.Requests;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TELRIREX.PBCAutomation.Application.Models.Shared
{
    public class AssuranceStandard
    {
        [Key]
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public List<AssuranceStandardMap> AssuranceStandardMaps { get; set; }
        public List<RequestAssuranceStandardMap> RequestAssuranceStandardMaps { get; set; }
    }
}
