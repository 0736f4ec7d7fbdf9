// Stand-in for the UsageTrackingLibrary package, which no registry here serves: only the type
// that this library names, with no members, as nothing here calls any.
namespace UsageTrackingLibrary.Models
{
    /// <summary>
    /// Auth data for a usage call; the real package's members are not rebuilt here.
    /// </summary>
    public class UsageAuthInfo
    {
    }
}
