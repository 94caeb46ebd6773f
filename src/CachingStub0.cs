/*
 * Reads the contract name, type identity and optional cardinality from a cached entry, then builds
 * either a constructor-parameter import or a property import. Both paths share one lazy module, so
 * the part type is looked up only when a token is resolved.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.ReflectionModel;
using System.Reflection;

/// <summary>
/// Turns one cached entry into a MEF import of the part. Metadata tokens are resolved in the module
/// of the part's type, and only when MEF asks for the importing member.
/// </summary>
static class CachingStub0
{
    internal static ImportDefinition CreateImportDefinition(ComposablePartDefinition partDefinition, IDictionary<string, object> entry)
    {
        // A missing key throws KeyNotFoundException, and a value that is not a string throws
        // InvalidCastException.
        var contractName = (string)entry["ContractName"];
        var requiredTypeIdentity = (string)entry["RequiredTypeIdentity"];
        // An entry without Cardinality is treated as ExactlyOne.
        var cardinality = entry.TryGetValue("Cardinality", out var value) ? (ImportCardinality)value : ImportCardinality.ExactlyOne;
        var origin = partDefinition as ICompositionElement;
        var module = new Lazy<Module>(() => ReflectionModelServices.GetPartType(partDefinition).Value.Module);
        // Any other ImportType, or none, falls through to the property import below.
        if (entry.TryGetValue("ImportType", out value) && (string)value == "Parameter")
        {
            // ParameterPosition is zero-based, so a value of 1 selects the constructor's second
            // parameter.
            var parameter = (IDictionary<string, object>)entry["Parameter"];
            return ReflectionModelServices.CreateImportDefinition(
                new Lazy<ParameterInfo>(() => module.Value.ResolveMethod((int)parameter["ParameterConstructor"]).GetParameters()[(int)parameter["ParameterPosition"]]),
                contractName, requiredTypeIdentity, null, cardinality, CreationPolicy.Any, origin);
        }
        // Each accessor token is resolved as a method; false marks the import as not recomposable.
        var accessors = (int[])entry["Accessors"];
        return ReflectionModelServices.CreateImportDefinition(
            new LazyMemberInfo(MemberTypes.Property, () => Array.ConvertAll(accessors, token => (MemberInfo)module.Value.ResolveMethod(token))),
            contractName, requiredTypeIdentity, null, cardinality, false, CreationPolicy.Any, origin);
    }
}
