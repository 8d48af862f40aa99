/*
 * Adds 0.2 per function named in a fixed set, unscaled by list length, so 3 matches score 0.6 and
 * 6 score 1.2.
 */
using AtlusScriptLibrary.Common.Libraries;

namespace p3rpc.flowscriptframework.dumper
{
    internal class NameHeuristicCommon : INameHeuristic
    {
        static HashSet<string> CommonFunctions = ["SYNC", "WAIT", "PUT", "PUTF", "PUTS"];

        public float GetNameConfidence(List<FlowScriptModuleFunction> Functions)
        {
            return Functions.Count(x => CommonFunctions.Contains(x.Name)) * 0.2f;
        }

        public string Name => "Common";
    }
}
