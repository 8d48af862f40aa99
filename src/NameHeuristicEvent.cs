/*
 * Rates a function list as event code by the fraction of names beginning "EVT_", from 0 when none
 * match to 1 when all do.
 */
using AtlusScriptLibrary.Common.Libraries;

namespace p3rpc.flowscriptframework.dumper
{
    internal class NameHeuristicEvent : INameHeuristic
    {
        public float GetNameConfidence(List<FlowScriptModuleFunction> Functions)
        {
            return Functions.Count(x => x.Name.StartsWith("EVT_")) / (float)Functions.Count;
        }

        public string Name => "Event";
    }
}
