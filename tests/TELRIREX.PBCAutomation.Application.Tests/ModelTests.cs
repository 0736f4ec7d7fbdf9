/*
 * Checks three parts of the application models with xUnit: a lookup list that finds entries by
 * title prefix, the code-and-name label of a financial statement area, and the request validator's
 * index length rule with its numbered error message.
 */
using TELRIREX.PBCAutomation.Application.Models.Requests;
using TELRIREX.PBCAutomation.Application.Models.Shared;
using TELRIREX.PBCAutomation.Application.Models.Util;
using TELRIREX.PBCAutomation.Application.Validators;

namespace TELRIREX.PBCAutomation.Application.Tests
{
    /// <summary>
    /// Portal lookups, financial statement areas and request template validation.
    /// </summary>
    public class ModelTests
    {
        [Fact]
        public void LookupListFindsEntriesByTitlePrefix()
        {
            var list = new LookupList
            {
                new LookupEntry { Id = "1", Title = "Group audit" },
                new LookupEntry { Id = "2", Title = "Audit of financial statements" }
            };

            // The indexer is expected to ignore case and match a prefix: lowercase 'audit' begins
            // 'Audit of financial statements' but not 'Group audit', so entry 2 is found.
            Assert.Equal("2", list["audit"]!.Id);
            // With case sensitivity on, no title begins with lowercase 'audit', so no entry comes
            // back.
            Assert.Null(list.GetEntry("audit", CaseInsensitive: false));
            // Contains also ignores case, matching 'GROUP' against the first word of 'Group
            // audit'.
            Assert.True(list.Contains("GROUP"));
            Assert.False(list.Contains("Review"));
        }

        [Fact]
        public void CodeNameJoinsCodeAndNameWhenThereIsACode()
        {
            // With a code, the label is the code, a period, a space and the name, as in '10.
            // Cash'; with no code it is the name alone.
            Assert.Equal("10. Cash", new FSA { Code = "10", Name = "Cash" }.CodeName);
            Assert.Equal("Cash", new FSA { Name = "Cash" }.CodeName);
        }

        [Fact]
        public void RequestValidatorNamesTheRequestWhoseIndexIsTooLong()
        {
            var requests = new[]
            {
                new Request { Index = null },
                new Request { Index = new string('a', 15) },
                new Request { Index = new string('a', 16) }
            };

            // The null index and the 15-character index both pass, so only the third request
            // fails; the message counts requests from 1.
            var error = Assert.Single(new RequestValidator().Validate(requests).Errors);
            Assert.Equal("Request 3: Index must be 15 characters or fewer.", error.ErrorMessage);
        }
    }
}
