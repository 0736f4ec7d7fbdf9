/*
 * Declares an engagement DTO with no members, so its instances carry no data.
 */
using TELRIREX.PBCAutomation.Application.Models.Employees;

namespace TELRIREX.PBCAutomation.Application.DTOs
{
    public class EngagementDTO
    {
    }
}
