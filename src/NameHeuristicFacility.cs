/*
 * Rates a function list as facility code by the share of names ending "SHOP_LV" or starting "UI_";
 * 1 of 5 gives 0.2.
 */
using AtlusScriptLibrary.Common.Libraries;

namespace p3rpc.flowscriptframework.dumper
{
    internal class NameHeuristicFacility : INameHeuristic
    {
        public float GetNameConfidence(List<FlowScriptModuleFunction> Functions)
        {
            return Functions.Count(x => x.Name.EndsWith("SHOP_LV") || x.Name.StartsWith("UI_")) / (float)Functions.Count;
        }

        public string Name => "Facility";
    }
}
