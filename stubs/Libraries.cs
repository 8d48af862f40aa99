// Stand-ins for the shared mod utilities, AtlusScriptLibrary, and the script frameworks: these hold
// the tables given, numbered as the game does (flow: table << 12 | place; message: place).

using AtlusScriptLibrary.Common.Libraries;
using Reloaded.Hooks.ReloadedII.Interfaces;
using Reloaded.Memory;
using Reloaded.Memory.SigScan.ReloadedII.Interfaces;
using Reloaded.Mod.Interfaces;
using SharedScans.Interfaces;

namespace p3rpc.commonmodutils
{
    public class Utils
    {
    }

    public class Context
    {
        public ILogger _logger { get; init; }
        public string _modLocation { get; init; }

        public Context(long baseAddress, IConfigurable config, ILogger logger, IStartupScanner startupScanner, IReloadedHooks hooks, string modLocation, Utils utils, Memory memory, ISharedScans sharedScans)
        {
            _logger = logger;
            _modLocation = modLocation;
        }
    }
}

namespace AtlusScriptLibrary.Common.Libraries
{
    public class FlowScriptModuleFunction
    {
        public int Index { get; set; }
        public string Name { get; set; } = "";
    }

    public class MessageScriptLibraryFunction
    {
        public int Index { get; set; }
        public string Name { get; set; } = "";
    }
}

namespace p3rpc.flowscriptframework.Interfaces
{
    public interface IFlowFramework
    {
        List<List<FlowScriptModuleFunction>> Tables { get; }
    }

    public interface IMsgFramework
    {
        List<List<MessageScriptLibraryFunction>> Tables { get; }
    }

    public class FlowFramework : IFlowFramework
    {
        public List<List<FlowScriptModuleFunction>> Tables { get; } = [];

        public void AddTable(IEnumerable<string> names)
        {
            Tables.Add(names.Select((name, i) => new FlowScriptModuleFunction { Index = Tables.Count << 12 | i, Name = name }).ToList());
        }
    }

    public class MsgFramework : IMsgFramework
    {
        public List<List<MessageScriptLibraryFunction>> Tables { get; } = [];

        public void AddTable(IEnumerable<string> names)
        {
            Tables.Add(names.Select((name, i) => new MessageScriptLibraryFunction { Index = i, Name = name }).ToList());
        }
    }
}
