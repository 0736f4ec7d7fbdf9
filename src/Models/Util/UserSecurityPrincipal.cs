/*
 * Represents a user built from identity claims or from the internal constructor, keyed by an
 * object id string that both update methods check before copying anything.
 * UpdateInfoPropertiesFrom refreshes the five name fields and reports whether any changed, while
 * SetAppRolesFrom replaces the role set separately. CreateJsonTypeInfo supplies a JSON contract
 * that reads and writes backing fields directly, so private setters, the get-only Id and the
 * private role set survive serialization.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Security.Claims;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using TELRIREX.PBCAutomation.Application.Serialization;

namespace TELRIREX.PBCAutomation.Application.Models.Util;

public class UserSecurityPrincipal
{
    /// <summary>
    /// The set is replaced whole rather than edited, so one instance can be shared between
    /// principals without either one changing the other's roles.
    /// </summary>
    private ImmutableHashSet<string> _appRoles;
    /// <summary>
    /// Claim types are matched exactly; the short "name" type fills DisplayName, while
    /// ClaimTypes.Name fills PreferredUserName.
    /// </summary>
    private const string ObjectIdentifierClaimType = "http://schemas.microsoft.com/identity/claims/objectidentifier";
    private const string DisplayNameClaimType = "name";
    private const string AppRoleClaimType = "appRole";

    private UserSecurityPrincipal()
    {
        AuthProviderObjectId = null!;
        _appRoles = ImmutableHashSet<string>.Empty;
    }

    internal UserSecurityPrincipal(
        Guid id,
        string displayName,
        string givenName,
        string surname,
        string userPrincipalName,
        string preferredUserName,
        IEnumerable<string> appRoles)
    {
        Id = id;
        // The object id text comes from the Guid's default format, lowercase with hyphens, the
        // same form that FromClaimsPrincipal produces.
        AuthProviderObjectId = id.ToString();
        DisplayName = displayName;
        GivenName = givenName;
        Surname = surname;
        UserPrincipalName = userPrincipalName;
        PreferredUserName = preferredUserName;
        // A null role list yields an empty set, and duplicate role names collapse to one.
        _appRoles = ImmutableHashSet.CreateRange(appRoles ?? Enumerable.Empty<string>());
    }

    public Guid Id { get; }
    public string AuthProviderObjectId { get; private init; }
    public string DisplayName { get; set; }
    public string GivenName { get; private set; }
    public string Surname { get; private set; }
    public string UserPrincipalName { get; private set; }
    public string PreferredUserName { get; private set; }
    public IReadOnlySet<string> AppRoles { get => _appRoles; }

    /// <summary>
    /// Copies the five name properties from other one at a time, comparing ordinally, and returns
    /// true if any of them differed; for example, a new surname alone gives true. Roles and Id are
    /// left alone. Throws ArgumentNullException for null and ArgumentException when the object ids
    /// differ.
    /// </summary>
    internal bool UpdateInfoPropertiesFrom(UserSecurityPrincipal other)
    {
        ArgumentNullException.ThrowIfNull(other);

        if (AuthProviderObjectId != other.AuthProviderObjectId)
        {
            throw new ArgumentException
                ($"The {nameof(UserSecurityPrincipal)} passed to the {nameof(UpdateInfoPropertiesFrom)} method must have the same {nameof(AuthProviderObjectId)}.");
        }

        bool changed = false;

        if (DisplayName != other.DisplayName)
        {
            DisplayName = other.DisplayName;
            changed = true;
        }

        if (GivenName != other.GivenName)
        {
            GivenName = other.GivenName;
            changed = true;
        }

        if (Surname != other.Surname)
        {
            Surname = other.Surname;
            changed = true;
        }

        if (UserPrincipalName != other.UserPrincipalName)
        {
            UserPrincipalName = other.UserPrincipalName;
            changed = true;
        }

        if (PreferredUserName != other.PreferredUserName)
        {
            PreferredUserName = other.PreferredUserName;
            changed = true;
        }

        return changed;
    }

    /// <summary>
    /// After the same null and object id checks, takes over other's role set instance outright,
    /// replacing rather than merging, and reports no change flag.
    /// </summary>
    internal void SetAppRolesFrom(UserSecurityPrincipal other)
    {
        ArgumentNullException.ThrowIfNull(other);

        if (AuthProviderObjectId != other.AuthProviderObjectId)
        {
            throw new ArgumentException
                ($"The {nameof(UserSecurityPrincipal)} passed to the {nameof(SetAppRolesFrom)} method must have the same {nameof(AuthProviderObjectId)}.");
        }

        _appRoles = other._appRoles;
    }

    /// <summary>
    /// Returns the raw text of the first object identifier claim without parsing or normalizing it,
    /// and throws ArgumentException when that claim is absent or empty.
    /// </summary>
    internal static string GetAuthProviderObjectId(ClaimsPrincipal claimsPrincipal)
    {
        Claim? objectIdClaim = claimsPrincipal.Claims.FirstOrDefault
            (c => c.Type == ObjectIdentifierClaimType);

        if (objectIdClaim == null || string.IsNullOrEmpty(objectIdClaim.Value))
        {
            throw new ArgumentException
                ($"The {nameof(ClaimsPrincipal)} is missing the required object identifier claim.");
        }

        return objectIdClaim.Value;
    }

    /// <summary>
    /// Reads all claims in one pass: for a single-valued type, a later claim overwrites an earlier
    /// one, while every appRole claim is collected.
    /// </summary>
    internal static UserSecurityPrincipal FromClaimsPrincipal(ClaimsPrincipal claimsPrincipal)
    {
        Guid? objectId = default;
        string? displayNameClaim = null;
        string? givenNameClaim = null;
        string? surnameClaim = null;
        string? userPrincipalNameClaim = null;
        string? preferredUserNameClaim = null;
        List<string> appRolesClaim = new List<string>();

        foreach (Claim claim in claimsPrincipal.Claims)
        {
            switch (claim.Type)
            {
                case ObjectIdentifierClaimType:
                    // Guid.Parse throws FormatException on text that is not a Guid, so a malformed
                    // object id fails here rather than at the null check below.
                    objectId = Guid.Parse(claim.Value);
                    break;
                case DisplayNameClaimType:
                    displayNameClaim = claim.Value;
                    break;
                case ClaimTypes.GivenName:
                    givenNameClaim = claim.Value;
                    break;
                case ClaimTypes.Surname:
                    surnameClaim = claim.Value;
                    break;
                case ClaimTypes.Upn:
                    userPrincipalNameClaim = claim.Value;
                    break;
                case ClaimTypes.Name:
                    preferredUserNameClaim = claim.Value;
                    break;
                case AppRoleClaimType:
                    appRolesClaim.Add(claim.Value);
                    break;
            }
        }

        // Only the object id is required; a missing name claim leaves its property null despite
        // the non-nullable type.
        if (objectId == null)
        {
            throw new ArgumentException
                ($"The {nameof(ClaimsPrincipal)} is missing the required object identifier claim.");
        }

        return new()
        {
            AuthProviderObjectId = objectId.Value.ToString(),
            DisplayName = displayNameClaim ?? null!,
            GivenName = givenNameClaim ?? null!,
            Surname = surnameClaim ?? null!,
            UserPrincipalName = userPrincipalNameClaim ?? null!,
            PreferredUserName = preferredUserNameClaim ?? null!,
            _appRoles = ImmutableHashSet.CreateRange(appRolesClaim)
        };
    }

    /// <summary>
    /// Builds the contract by hand. CreateObject uses the private constructor, each listed property
    /// is read and written through its backing field, and _appRoles appears in JSON as appRoles
    /// once its leading underscore is trimmed and any naming policy is applied.
    /// </summary>
    internal static JsonTypeInfo CreateJsonTypeInfo(JsonSerializerOptions options)
    {
        Type type = typeof(UserSecurityPrincipal);
        JsonTypeInfo jsonTypeInfo = JsonTypeInfo.CreateJsonTypeInfo(type, options);
        jsonTypeInfo.CreateObject = () => new UserSecurityPrincipal();
        jsonTypeInfo.AddAutoPropertyField(nameof(Id), options);
        jsonTypeInfo.AddAutoPropertyField(nameof(AuthProviderObjectId), options);
        jsonTypeInfo.AddAutoPropertyField(nameof(DisplayName), options);
        jsonTypeInfo.AddAutoPropertyField(nameof(GivenName), options);
        jsonTypeInfo.AddAutoPropertyField(nameof(Surname), options);
        jsonTypeInfo.AddAutoPropertyField(nameof(UserPrincipalName), options);
        jsonTypeInfo.AddAutoPropertyField(nameof(PreferredUserName), options);
        jsonTypeInfo.AddNonPublicField(type, "_appRoles", options);
        return jsonTypeInfo;
    }
}
