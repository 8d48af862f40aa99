/*
 * Extends the shared mod Context with the flow and message framework handles, so dumper code
 * reaches both alongside the base hooks, scanner, memory and logger.
 */
using AtlusScriptLibrary.Common.Libraries;
using p3rpc.commonmodutils;
using p3rpc.flowscriptframework.Interfaces;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.ReloadedII.Interfaces;
using Reloaded.Memory;
using Reloaded.Memory.SigScan.ReloadedII.Interfaces;
using Reloaded.Mod.Interfaces;
using SharedScans.Interfaces;
using static Reloaded.Hooks.Definitions.X64.FunctionAttribute;

namespace p3rpc.flowscriptframework.dumper
{
    public class DumperContext : Context
    {
        public IFlowFramework _flowLib { get; init; }
        public IMsgFramework _msgLib { get; init; }

        /// <summary>
        /// All but the last two arguments go straight to Context; the framework references are
        /// stored after, and init setters allow later replacement only during object
        /// initialization.
        /// </summary>
        public DumperContext(long baseAddress, IConfigurable config, ILogger logger, IStartupScanner startupScanner, IReloadedHooks hooks, string modLocation, Utils utils, Memory memory, ISharedScans sharedScans, IFlowFramework flowLib, IMsgFramework msgLib) : base(baseAddress, config, logger, startupScanner, hooks, modLocation, utils, memory, sharedScans)
        {
            _flowLib = flowLib;
            _msgLib = msgLib;
        }
    }
}
