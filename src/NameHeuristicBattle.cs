/*
 * Rates a function list as battle code by the share of names prefixed "BTL_" or "AI_", e.g. 3 of 4
 * gives 0.75.
 */
using AtlusScriptLibrary.Common.Libraries;

namespace p3rpc.flowscriptframework.dumper
{
    internal class NameHeuristicBattle : INameHeuristic
    {
        public float GetNameConfidence(List<FlowScriptModuleFunction> Functions)
        {
            return Functions.Count(x => x.Name.StartsWith("BTL_") || x.Name.StartsWith("AI_")) / (float)Functions.Count;
        }

        public string Name => "Battle";
    }
}
