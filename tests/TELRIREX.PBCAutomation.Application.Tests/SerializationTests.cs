/*
 * Exercises the application's JSON handling under xUnit. The inferred-type object converter runs
 * on a mixed dictionary. The JsonTypeInfo extension helpers bind fields that are not public. The
 * portal's document tree is read with Newtonsoft.Json, and a usage tracking response makes a round
 * trip through the application's type info resolver. Each test builds its own options, so the
 * tests share no state.
 */
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Newtonsoft.Json;
using TELRIREX.PBCAutomation.Application.DTOs;
using TELRIREX.PBCAutomation.Application.Models.Shared;
using TELRIREX.PBCAutomation.Application.Models.Util;
using TELRIREX.PBCAutomation.Application.ResponseModels;
using TELRIREX.PBCAutomation.Application.Serialization;
using UsageTrackingLibrary.Models;

namespace TELRIREX.PBCAutomation.Application.Tests
{
    /// <summary>
    /// The converter, the contract helpers, the portal's document tree and the usage data.
    /// </summary>
    public class SerializationTests
    {
        [Fact]
        public void ConverterRoundTripsADictionaryWithInferredTypes()
        {
            // Holds one value for each JSON kind: boolean, integer, fractional number, date-time
            // string, plain string and nested object, in the order the round trip must reproduce.
            const string json = "{\"b\":true,\"i\":42,\"d\":1.5,\"t\":\"2024-03-01T10:00:00\",\"s\":\"text\",\"o\":{\"x\":1}}";
            var options = new JsonSerializerOptions { Converters = { new ObjectToInferredTypesConverter() } };

            var values = System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, object>>(json, options)!;

            Assert.Equal(true, values["b"]);
            // Whole numbers are expected to come back as long rather than int, so the expected
            // value is 42L; the fractional 1.5 comes back as a double.
            Assert.Equal(42L, values["i"]);
            Assert.Equal(1.5, values["d"]);
            // A string that parses as a date-time becomes a DateTime, while 'text' stays a string.
            Assert.Equal(new DateTime(2024, 3, 1, 10, 0, 0), values["t"]);
            Assert.Equal("text", values["s"]);
            // Nested objects are left as a JsonElement rather than being turned into a dictionary.
            Assert.IsType<JsonElement>(values["o"]);
            // Writing the values back must give exactly the input text, so key order is kept and
            // the DateTime is written in the same format it was read from.
            Assert.Equal(json, System.Text.Json.JsonSerializer.Serialize(values, options));
        }

        [Fact]
        public void ContractHelpersRefuseMembersThatCannotBeBound()
        {
            var options = new JsonSerializerOptions();
            // Builds a fresh contract for FSA, which the helpers below try to extend.
            JsonTypeInfo info = JsonTypeInfo.CreateJsonTypeInfo(typeof(FSA), options);

            // CodeName is computed from Code and Name, so the auto-property helper is expected to
            // throw rather than bind it; a field name that does not exist throws in the same way.
            Assert.Throws<InvalidOperationException>(() => info.AddAutoPropertyField(nameof(FSA.CodeName), options));
            Assert.Throws<InvalidOperationException>(() => info.AddNonPublicField("_missing", options));
        }

        [Fact]
        public void DocumentTreeReadsTheEngagementIdChildrenAndNodeType()
        {
            const string json = "{\"Id\":\"root\",\"EngagementId\":\"6f9619ff-8b86-d011-b42d-00c04fc964ff\",\"Type\":10,"
                + "\"Children\":[{\"Id\":\"child\",\"Type\":34}]}";

            // The tree is read with Newtonsoft.Json, not System.Text.Json.
            APIDocumentNode root = JsonConvert.DeserializeObject<APIDocumentNode>(json)!;

            Assert.Equal(Guid.Parse("6f9619ff-8b86-d011-b42d-00c04fc964ff"), root.EngagementId);
            Assert.Equal("child", root.Children.Single().Id);
            // Numeric Type values map to NodeType members, so 34 reads as
            // StructureQuestionnaireShortcut.
            Assert.Equal(NodeType.StructureQuestionnaireShortcut, root.Children.Single().Type);
            // A child with no EngagementId keeps Guid.Empty instead of taking the root's value.
            Assert.Equal(Guid.Empty, root.Children.Single().EngagementId);
            // Writing the tree back emits the Guid in its lowercase hyphenated form.
            Assert.Contains("\"EngagementId\":\"6f9619ff-8b86-d011-b42d-00c04fc964ff\"", JsonConvert.SerializeObject(root));
        }

        [Fact]
        public void UsageDataRoundTripsThroughTheResolverWithTheDefaultContract()
        {
            // Only the resolver is set, with no naming policy or converters, so property names
            // stay as declared.
            var options = new JsonSerializerOptions { TypeInfoResolver = new PBCAutomationJsonTypeInfoResolver() };
            var response = new ServiceResponse<UsageTrackingDTO>
            {
                Data = new UsageTrackingDTO
                {
                    UsageTrackingInfo = new UsageTrackingInfo { AutomationName = "PBC", Activity = "Create", Count = "3", EmployeeId = "e1" },
                    UsageAuthInfo = new UsageAuthInfo()
                }
            };

            var copy = System.Text.Json.JsonSerializer.Deserialize<ServiceResponse<UsageTrackingDTO>>(
                System.Text.Json.JsonSerializer.Serialize(response, options), options)!;

            // Success is never set on the source, so true here is the response's default value
            // surviving the round trip.
            Assert.True(copy.Success);
            Assert.Equal("3", copy.Data.UsageTrackingInfo.Count);
            // An EngagementId that was never set stays null after the round trip.
            Assert.Null(copy.Data.UsageTrackingInfo.EngagementId);
            // The empty auth object still comes back as an instance, not null.
            Assert.NotNull(copy.Data.UsageAuthInfo);
        }
    }
}
