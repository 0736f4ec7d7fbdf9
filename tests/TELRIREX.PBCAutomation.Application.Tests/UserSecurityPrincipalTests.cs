/*
 * Tests the user model built from claims. Helpers build a ClaimsPrincipal from type and value
 * pairs, and a user with a fixed object id, a display name, a given name and any number of app
 * roles. The tests check JSON round trips through the application's resolver and how repeated,
 * missing or malformed claims are handled. They also check the two refresh methods, which copy
 * names or roles from a newer principal for the same user and refuse a principal with a different
 * object id.
 */
using System.Security.Claims;
using System.Text.Json;
using TELRIREX.PBCAutomation.Application.Models.Util;
using TELRIREX.PBCAutomation.Application.Serialization;

namespace TELRIREX.PBCAutomation.Application.Tests
{
    /// <summary>
    /// Making a user from claims, saving it as JSON and refreshing it from a fresh one.
    /// </summary>
    public class UserSecurityPrincipalTests
    {
        /// <summary>
        /// This is the claim type that holds the identity provider's object id; FromClaimsPrincipal
        /// requires it.
        /// </summary>
        private const string ObjectIdType = "http://schemas.microsoft.com/identity/claims/objectidentifier";
        private const string ObjectId = "6f9619ff-8b86-d011-b42d-00c04fc964ff";

        /// <summary>
        /// Each pair becomes one Claim in a single identity, in the order given, so a test can
        /// repeat a claim type and see which value wins.
        /// </summary>
        private static ClaimsPrincipal Claims(params (string Type, string Value)[] claims)
            => new(new ClaimsIdentity(claims.Select(c => new Claim(c.Type, c.Value))));

        /// <summary>
        /// Every user built here shares ObjectId, so any two of them count as the same user for the
        /// refresh methods; each role becomes its own appRole claim.
        /// </summary>
        private static UserSecurityPrincipal User(string displayName, params string[] roles)
            => UserSecurityPrincipal.FromClaimsPrincipal(Claims(
                new[] { (ObjectIdType, ObjectId), ("name", displayName), (ClaimTypes.GivenName, "Ann") }
                    .Concat(roles.Select(r => ("appRole", r))).ToArray()));

        [Fact]
        public void RoundTripsThroughTheResolver()
        {
            // Camel casing checks that the resolver's contract still follows the naming policy,
            // which the 'appRoles' key confirms.
            var options = new JsonSerializerOptions
            {
                TypeInfoResolver = new PBCAutomationJsonTypeInfoResolver(),
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase
            };
            UserSecurityPrincipal user = User("Ann Lee", "Admin", "Reader");

            string json = JsonSerializer.Serialize(user, options);
            UserSecurityPrincipal back = JsonSerializer.Deserialize<UserSecurityPrincipal>(json, options)!;

            Assert.Contains("\"appRoles\":[", json);
            Assert.Equal(ObjectId, back.AuthProviderObjectId);
            Assert.Equal("Ann Lee", back.DisplayName);
            Assert.Equal("Ann", back.GivenName);
            // The roles are compared as a set because their order is not fixed.
            Assert.True(back.AppRoles.SetEquals(new[] { "Admin", "Reader" }));
        }

        [Fact]
        public void FromClaimsPrincipalTakesTheLastClaimAndCollectsRoles()
        {
            UserSecurityPrincipal user = UserSecurityPrincipal.FromClaimsPrincipal(Claims(
                (ObjectIdType, ObjectId), ("name", "First"), ("name", "Last"),
                ("appRole", "Admin"), ("appRole", "Reader"), ("appRole", "Admin")));

            // Of two 'name' claims, the later one wins.
            Assert.Equal("Last", user.DisplayName);
            // Id is not taken from the object id claim, so it stays Guid.Empty.
            Assert.Equal(Guid.Empty, user.Id);
            // The duplicate Admin claim collapses, which leaves two roles.
            Assert.True(user.AppRoles.SetEquals(new[] { "Admin", "Reader" }));
        }

        [Fact]
        public void FromClaimsPrincipalRefusesAMissingOrMalformedObjectId()
        {
            // A missing object id claim gives ArgumentException, while a value that is not a Guid
            // gives FormatException, which shows the id is parsed and not just read.
            Assert.Throws<ArgumentException>(() => UserSecurityPrincipal.FromClaimsPrincipal(Claims(("name", "Ann"))));
            Assert.Throws<FormatException>(() => UserSecurityPrincipal.FromClaimsPrincipal(Claims((ObjectIdType, "not-a-guid"))));
        }

        [Fact]
        public void GetAuthProviderObjectIdReturnsTheTextOrThrows()
        {
            // This method returns the raw text without parsing it as a Guid, so 'ABC' is accepted.
            Assert.Equal("ABC", UserSecurityPrincipal.GetAuthProviderObjectId(Claims((ObjectIdType, "ABC"))));
            Assert.Throws<ArgumentException>(() => UserSecurityPrincipal.GetAuthProviderObjectId(Claims(("name", "Ann"))));
            // An empty value is refused in the same way as a missing claim.
            Assert.Throws<ArgumentException>(() => UserSecurityPrincipal.GetAuthProviderObjectId(Claims((ObjectIdType, ""))));
        }

        [Fact]
        public void UpdateInfoPropertiesFromReportsWhetherANameChanged()
        {
            UserSecurityPrincipal stored = User("Ann Lee");

            // The call returns true because the display name differs, and the new name is copied
            // across.
            Assert.True(stored.UpdateInfoPropertiesFrom(User("Ann Smith")));
            Assert.Equal("Ann Smith", stored.DisplayName);
            // Passing the same name again changes nothing, so the call returns false.
            Assert.False(stored.UpdateInfoPropertiesFrom(User("Ann Smith")));
        }

        [Fact]
        public void SetAppRolesFromReplacesTheRoleSet()
        {
            UserSecurityPrincipal stored = User("Ann Lee", "Admin");

            // Roles are replaced, not merged, so Admin is dropped.
            stored.SetAppRolesFrom(User("Ann Lee", "Reader"));

            Assert.True(stored.AppRoles.SetEquals(new[] { "Reader" }));
        }

        [Fact]
        public void RefreshingRefusesAnotherUsersPrincipal()
        {
            UserSecurityPrincipal stored = User("Ann Lee");
            // A random object id makes this principal belong to a different user.
            var other = UserSecurityPrincipal.FromClaimsPrincipal(Claims((ObjectIdType, Guid.NewGuid().ToString())));

            // For both methods, the exception message is expected to name the method that refused
            // the principal.
            Assert.Contains(nameof(UserSecurityPrincipal.UpdateInfoPropertiesFrom),
                Assert.Throws<ArgumentException>(() => stored.UpdateInfoPropertiesFrom(other)).Message);
            Assert.Contains(nameof(UserSecurityPrincipal.SetAppRolesFrom),
                Assert.Throws<ArgumentException>(() => stored.SetAppRolesFrom(other)).Message);
        }
    }
}
