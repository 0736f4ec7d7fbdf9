/*
 * Contract resolver that swaps in hand-built JSON contracts for specific types and uses the
 * default reflection contracts for all others. The lookup table is built once per resolver
 * instance and matched on the exact runtime type handle, so a subclass of a mapped type gets the
 * default contract.
 */
using TELRIREX.PBCAutomation.Application.Models.Util;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace TELRIREX.PBCAutomation.Application.Serialization;

public class PBCAutomationJsonTypeInfoResolver : DefaultJsonTypeInfoResolver
{
    private readonly ImmutableDictionary
    <RuntimeTypeHandle, Func<Type, JsonSerializerOptions, JsonTypeInfo>> _typeFunctionMap;

    public PBCAutomationJsonTypeInfoResolver()
    {
        _typeFunctionMap = CreateTypeFunctionMap().ToImmutableDictionary();
    }

    public override JsonTypeInfo GetTypeInfo(Type type, JsonSerializerOptions options)
    {
        if (_typeFunctionMap.TryGetValue(type.TypeHandle, out Func<Type, JsonSerializerOptions, JsonTypeInfo>? function))
        {
            return function(type, options);
        }

        return base.GetTypeInfo(type, options);
    }

    private static Dictionary
    <RuntimeTypeHandle, Func<Type, JsonSerializerOptions, JsonTypeInfo>> CreateTypeFunctionMap()
    {
        // To customize another type, add its type handle and a contract factory here.
        return new()
        {
            { typeof(UserSecurityPrincipal).TypeHandle, UserSecurityPrincipal_GetTypeInfo }
        };
    }

    private static JsonTypeInfo UserSecurityPrincipal_GetTypeInfo(Type type, JsonSerializerOptions options)
        => UserSecurityPrincipal.CreateJsonTypeInfo(options);
}
