/// <summary>
/// Builds System.ComponentModel.Composition import definitions for a supplied part definition, each
/// method returning a one-element array. Every entry comes from
/// CachingStub0.CreateImportDefinition, which receives the part definition and a metadata
/// dictionary assembled by StandardDictionaryGeneratorStub. The keys vary by import: ContractName
/// and RequiredTypeIdentity always appear, and some methods add Cardinality, Accessors, or
/// ImportType with a nested Parameter dictionary.
/// </summary>
static class ImportsDefinitions0
{
    /// <summary>
    /// Declares one import of the ICompositionHost contract, with the same type name as both
    /// contract name and required type identity, plus a two-value Accessors array passed as given.
    /// </summary>
    internal static global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.Composition.Primitives.ImportDefinition> fh(global::System.ComponentModel.Composition.Primitives.ComposablePartDefinition partDefinition)
    {
        return new global::System.ComponentModel.Composition.Primitives.ImportDefinition[] {
            CachingStub0.CreateImportDefinition(partDefinition, StandardDictionaryGeneratorStub.FromThreePairs("ContractName", "NationalInstruments.Composition.ICompositionHost", "RequiredTypeIdentity", "NationalInstruments.Composition.ICompositionHost", "Accessors", new int[] { 100663455, 100663456 }))
        };
    }
    /// <summary>
    /// Identical to fh except for the Accessors values.
    /// </summary>
    internal static global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.Composition.Primitives.ImportDefinition> fi(global::System.ComponentModel.Composition.Primitives.ComposablePartDefinition partDefinition)
    {
        return new global::System.ComponentModel.Composition.Primitives.ImportDefinition[] {
            CachingStub0.CreateImportDefinition(partDefinition, StandardDictionaryGeneratorStub.FromThreePairs("ContractName", "NationalInstruments.Composition.ICompositionHost", "RequiredTypeIdentity", "NationalInstruments.Composition.ICompositionHost", "Accessors", new int[] { 100663635, 100663636 }))
        };
    }
    /// <summary>
    /// Identical to fh and fi except for the Accessors values.
    /// </summary>
    internal static global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.Composition.Primitives.ImportDefinition> fj(global::System.ComponentModel.Composition.Primitives.ComposablePartDefinition partDefinition)
    {
        return new global::System.ComponentModel.Composition.Primitives.ImportDefinition[] {
            CachingStub0.CreateImportDefinition(partDefinition, StandardDictionaryGeneratorStub.FromThreePairs("ContractName", "NationalInstruments.Composition.ICompositionHost", "RequiredTypeIdentity", "NationalInstruments.Composition.ICompositionHost", "Accessors", new int[] { 100663901, 100663902 }))
        };
    }
    /// <summary>
    /// FromFourPairs adds a Cardinality of ZeroOrMore, so this IModelPropertyInfo import may be
    /// satisfied by no exports, one or several.
    /// </summary>
    internal static global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.Composition.Primitives.ImportDefinition> fk(global::System.ComponentModel.Composition.Primitives.ComposablePartDefinition partDefinition)
    {
        return new global::System.ComponentModel.Composition.Primitives.ImportDefinition[] {
            CachingStub0.CreateImportDefinition(partDefinition, StandardDictionaryGeneratorStub.FromFourPairs("ContractName", "NationalInstruments.PanelCommon.SourceModel.IModelPropertyInfo", "RequiredTypeIdentity", "NationalInstruments.PanelCommon.SourceModel.IModelPropertyInfo", "Cardinality", global::System.ComponentModel.Composition.Primitives.ImportCardinality.ZeroOrMore, "Accessors", new int[] { 100665303, 100665304 }))
        };
    }
    /// <summary>
    /// Describes a constructor-parameter import: ImportType is "Parameter", and the nested
    /// dictionary places ICompositionHost at position 0 of the constructor named by the
    /// ParameterConstructor value.
    /// </summary>
    internal static global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.Composition.Primitives.ImportDefinition> fl(global::System.ComponentModel.Composition.Primitives.ComposablePartDefinition partDefinition)
    {
        return new global::System.ComponentModel.Composition.Primitives.ImportDefinition[] {
            CachingStub0.CreateImportDefinition(partDefinition, StandardDictionaryGeneratorStub.FromFourPairs("ContractName", "NationalInstruments.Composition.ICompositionHost", "RequiredTypeIdentity", "NationalInstruments.Composition.ICompositionHost", "ImportType", "Parameter", "Parameter", StandardDictionaryGeneratorStub.FromTwoPairs("ParameterPosition", 0, "ParameterConstructor", 100666383)))
        };
    }
}
