using Reloaded.Mod.Interfaces;

namespace p3rpc.flowscriptframework.dumper
{
    /// <summary>
    /// The dumper has no settings; the context takes a configuration all the same.
    /// </summary>
    public class Config : IConfigurable
    {
    }
}
