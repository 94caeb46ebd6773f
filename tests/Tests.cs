/*
 * Wraps cached import lists in a reflection part over the nested Part type, takes its sole import
 * and counts how many exports a fresh container returns for it. The tests cover cardinality,
 * prerequisite constructor parameters, and metadata tokens resolving back to Part's accessors and
 * constructor parameter.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.ReflectionModel;
using Xunit;

public class Tests
{
    class Part
    {
        public Part(object other, object host) { }
        public object Host { get; set; }
    }

    static ImportDefinition Import(Func<ComposablePartDefinition, IEnumerable<ImportDefinition>> imports)
    {
        ComposablePartDefinition part = null;
        // The closure reads part only when ImportDefinitions is enumerated, after this assignment,
        // so the list receives the finished definition.
        part = ReflectionModelServices.CreatePartDefinition(new(() => typeof(Part)), false, new(() => imports(part)), null, null, null);
        // Single makes a test fail unless the list yields exactly one import.
        return part.ImportDefinitions.Single();
    }

    static int Count(ImportDefinition import, int exports)
    {
        var batch = new CompositionBatch();
        for (var i = 0; i < exports; i++)
            batch.AddExport(new Export(import.ContractName, new Dictionary<string, object> { ["ExportTypeIdentity"] = ((ContractBasedImportDefinition)import).RequiredTypeIdentity }, () => i));
        var container = new CompositionContainer();
        container.Compose(batch);
        // GetExports throws ImportCardinalityMismatchException when the count breaks the import's
        // cardinality, for example zero exports for an exactly-one import.
        return container.GetExports(import).Count();
    }

    [Fact]
    public void RootNamesTheImportLists() =>
        Assert.Equal(typeof(ImportsDefinitions0), typeof(EntryPoint).Assembly.GetType("ImportsDefinitions" + EntryPoint.GetRootStub()));

    [Fact]
    public void HostImportsNeedExactlyOneHost()
    {
        foreach (var import in new Func<ComposablePartDefinition, IEnumerable<ImportDefinition>>[] { ImportsDefinitions0.fh, ImportsDefinitions0.fi, ImportsDefinitions0.fj }.Select(Import))
        {
            Assert.Equal(1, Count(import, 1));
            Assert.Throws<ImportCardinalityMismatchException>(() => Count(import, 0));
        }
    }

    [Fact]
    public void PropertyInfoImportTakesNoneOrMany()
    {
        var import = Import(ImportsDefinitions0.fk);
        Assert.Equal(0, Count(import, 0));
        Assert.Equal(2, Count(import, 2));
    }

    [Fact]
    public void HostComesInAsConstructorParameter()
    {
        var import = Import(ImportsDefinitions0.fl);
        // A prerequisite parameter import has to be satisfied before the constructor can run.
        Assert.True(import.IsPrerequisite && ReflectionModelServices.IsImportingParameter(import));
        Assert.Equal(1, Count(import, 1));
    }

    [Fact]
    public void TokensResolveToThePartsMembers()
    {
        var accessors = new[] { typeof(Part).GetProperty("Host").GetMethod, typeof(Part).GetProperty("Host").SetMethod };
        var constructor = typeof(Part).GetConstructors()[0];
        // The getter and setter tokens must come back as the same accessors, in that order.
        Assert.Equal(accessors, ReflectionModelServices.GetImportingMember(Import(part => [CachingStub0.CreateImportDefinition(part, StandardDictionaryGeneratorStub.FromThreePairs(
            "ContractName", "c", "RequiredTypeIdentity", "c", "Accessors", accessors.Select(a => a.MetadataToken).ToArray()))])).GetAccessors());
        // Position 1 together with the constructor's token must resolve to the second parameter,
        // host.
        Assert.Equal(constructor.GetParameters()[1], ReflectionModelServices.GetImportingParameter(Import(part => [CachingStub0.CreateImportDefinition(part, StandardDictionaryGeneratorStub.FromFourPairs(
            "ContractName", "c", "RequiredTypeIdentity", "c", "ImportType", "Parameter", "Parameter", StandardDictionaryGeneratorStub.FromTwoPairs("ParameterPosition", 1, "ParameterConstructor", constructor.MetadataToken)))])).Value);
    }
}
