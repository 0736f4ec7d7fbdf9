/*
 * FSA lookup with a code, a name and a description, all empty by default.
 */
namespace TELRIREX.PBCAutomation.Application.Models.Shared
{
    public class FSA
    {
        public int Id { get; set; }

        public string Code { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Puts the code in front when it is present: Code "A" with Name "Cash" gives "A. Cash",
        /// while an empty code gives just "Cash".
        /// </summary>
        public string CodeName { get {
            if (!string.IsNullOrEmpty(Code))
            {
                return Code + ". " + Name;
            }
            else {
                return Name;
            }
            } }
    }
}
