/*
 * Runs every static non-public method of the type named by the root stub as an import list for a
 * reflection-built part, and tries each import against one export per command-line argument,
 * printing its flags with the match count or a failure.
 */
#:project ../src/CompositionCache.csproj
#:property PublishAot=false
// Stands in for the larger program's loader: builds each cached part and matches its imports
// against one export per contract name given on the command line.
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.ReflectionModel;
using System.Reflection;

// Each export's type identity equals its contract name, so an import matches only when its
// required type identity is that same string.
var batch = new CompositionBatch();
foreach (var name in args)
    batch.AddExport(new Export(name, new Dictionary<string, object?> { ["ExportTypeIdentity"] = name }, () => name));
var container = new CompositionContainer();
container.Compose(batch);
var lists = typeof(EntryPoint).Assembly.GetType("ImportsDefinitions" + EntryPoint.GetRootStub())!;
foreach (var method in lists.GetMethods(BindingFlags.Static | BindingFlags.NonPublic))
{
    ComposablePartDefinition? part = null;
    // The lambda reads part only when ImportDefinitions is enumerated, after this assignment, so
    // the method receives the finished definition.
    part = ReflectionModelServices.CreatePartDefinition(new(() => lists), false, new(() => (IEnumerable<ImportDefinition>)method.Invoke(null, [part])!), null, null, null);
    foreach (var import in part.ImportDefinitions)
    {
        string found;
        try { found = container.GetExports(import).Count() + " found"; }
        catch (ImportCardinalityMismatchException) { found = "cannot be composed"; }
        Console.WriteLine($"{method.Name} {import.ContractName} {import.Cardinality} prerequisite={import.IsPrerequisite} parameter={ReflectionModelServices.IsImportingParameter(import)}: {found}");
    }
}
