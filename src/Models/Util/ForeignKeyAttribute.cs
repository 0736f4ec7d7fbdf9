/*
 * Internal marker attribute with no members, applicable to any target.
 */
namespace TELRIREX.PBCAutomation.Application.Models.Util
{
    internal class ForeignKeyAttribute : System.Attribute
    {


        public ForeignKeyAttribute()
        {
        }
    }
}
