/*
 * Adds JSON properties to a hand-built contract by binding each one straight to an instance field
 * found through reflection, so that private setters, init-only and get-only properties, and
 * private fields can all be read and written. Each add method resolves its field, derives the JSON
 * name, and throws InvalidOperationException when the field is missing.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace TELRIREX.PBCAutomation.Application.Serialization;

internal static class JsonTypeInfoExtensions
{
    private const BindingFlags InstanceNonPublic = BindingFlags.Instance | BindingFlags.NonPublic;

    /// <summary>
    /// Binds the automatic property's backing field; ??= keeps any accessor that the property info
    /// already has.
    /// </summary>
    public static void AddAutoPropertyField
        (this JsonTypeInfo @this, string propertyName, JsonSerializerOptions options)
    {
        FieldInfo field = GetRequiredAutoPropertyBackingField(@this.Type, propertyName);

        JsonPropertyInfo propertyInfo = @this.CreateJsonPropertyInfo
            (field.FieldType, GetJsonPropertyName(propertyName, options));

        propertyInfo.Get ??= field.GetValue;
        propertyInfo.Set ??= field.SetValue;

        @this.Properties.Add(propertyInfo);
    }

    public static void AddNonPublicField
        (this JsonTypeInfo @this, string fieldName, JsonSerializerOptions options)
    {
        FieldInfo field = GetRequiredNonPublicField(@this.Type, fieldName);

        JsonPropertyInfo propertyInfo = @this.CreateJsonPropertyInfo
            (field.FieldType, GetJsonPropertyName(fieldName, options));

        propertyInfo.Get = field.GetValue;
        propertyInfo.Set = field.SetValue;

        @this.Properties.Add(propertyInfo);
    }

    /// <summary>
    /// Looks on declaringType rather than on the contract's type, because reflection on a derived
    /// type does not return private fields declared on its base.
    /// </summary>
    public static void AddNonPublicField
        (this JsonTypeInfo @this, Type declaringType, string fieldName, JsonSerializerOptions options)
    {
        FieldInfo field = GetRequiredNonPublicField(declaringType, fieldName);

        JsonPropertyInfo propertyInfo = @this.CreateJsonPropertyInfo
            (field.FieldType, GetJsonPropertyName(fieldName, options));

        propertyInfo.Get = field.GetValue;
        propertyInfo.Set = field.SetValue;

        @this.Properties.Add(propertyInfo);
    }

    private static FieldInfo? GetAutoPropertyBackingField(Type type, string propertyName)
    {
        string fieldName = $"<{propertyName}>k__BackingField";
        // Only public properties are found. The field is sought on the declaring type so that
        // inherited automatic properties resolve, and a missing property yields null.
        return type.GetProperty(propertyName)?.DeclaringType?.GetField(fieldName, InstanceNonPublic);
    }

    private static string GetJsonPropertyName(string name, JsonSerializerOptions options)
    {
        // Every leading underscore is removed before the naming policy applies: "_appRoles"
        // becomes "appRoles", and under camelCase "DisplayName" becomes "displayName".
        name = name.TrimStart('_');

        return options.PropertyNamingPolicy == null
            ? name
            : options.PropertyNamingPolicy.ConvertName(name);
    }

    private static FieldInfo? GetNonPublicField(Type? type, string name)
        => type?.GetField(name, InstanceNonPublic);

    private static FieldInfo GetRequiredAutoPropertyBackingField(Type type, string propertyName)
    {
        FieldInfo? field = GetAutoPropertyBackingField(type, propertyName);

        if (field is null)
        {
            throw new InvalidOperationException
                ($"The property {propertyName} in type {type.FullName} is not an automatic property.");
        }
        return field;
    }

    /// <summary>
    /// A null type also ends in the exception, with an empty type name in its message.
    /// </summary>
    private static FieldInfo GetRequiredNonPublicField(Type? type, string name)
    {
        FieldInfo? field = GetNonPublicField(type, name);

        if (field is null)
        {
            throw new InvalidOperationException
                ($"The field {name} in type {type?.FullName} could not be found.");
        }
        return field;
    }
}
