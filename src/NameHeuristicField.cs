/*
 * Rates a function list as field code by the fraction of names prefixed "FLD_" or "DUNGEON_", each
 * name counting once.
 */
using AtlusScriptLibrary.Common.Libraries;

namespace p3rpc.flowscriptframework.dumper
{
    internal class NameHeuristicField : INameHeuristic
    {
        public float GetNameConfidence(List<FlowScriptModuleFunction> Functions)
        {
            return Functions.Count(x => x.Name.StartsWith("FLD_") || x.Name.StartsWith("DUNGEON_")) / (float)Functions.Count;
        }

        public string Name => "Field";
    }
}
