using System.Text.Json;
using TELRIREX.PBCAutomation.Application.Models.Util;
using TELRIREX.PBCAutomation.Application.Serialization;

namespace Example
{
    /// <summary>
    /// Reads a signed-in user saved as JSON, prints its name and roles and writes it back as JSON.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var options = new JsonSerializerOptions { TypeInfoResolver = new PBCAutomationJsonTypeInfoResolver() };
            UserSecurityPrincipal user = JsonSerializer.Deserialize<UserSecurityPrincipal>(File.ReadAllText(args[0]), options)!;

            Console.WriteLine($"{user.DisplayName}: {string.Join(", ", user.AppRoles.Order())}");
            Console.WriteLine(JsonSerializer.Serialize(user, options));
        }
    }
}
