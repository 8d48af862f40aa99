using AtlusScriptLibrary.Common.Libraries;

namespace p3rpc.flowscriptframework.dumper
{
    /// <summary>
    /// Scores how well a name fits a table of flow functions; the dumper names the table by the best.
    /// </summary>
    internal interface INameHeuristic
    {
        float GetNameConfidence(List<FlowScriptModuleFunction> Functions);

        string Name { get; }
    }
}
