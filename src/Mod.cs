/*
 * Serves as the mod's entry point. StartEx fetches the hook, scanner, shared-scan and both script
 * framework controllers from the mod loader. It wraps them in a DumperContext along with the
 * process base address and this mod's folder, then runs a single dump synchronously before
 * returning. No state outlives the call, because the context and the dumper are built anew each
 * time.
 */
using System.Diagnostics;
using p3rpc.commonmodutils;
using p3rpc.flowscriptframework.Interfaces;
using Reloaded.Hooks.ReloadedII.Interfaces;
using Reloaded.Memory;
using Reloaded.Memory.SigScan.ReloadedII.Interfaces;
using Reloaded.Mod.Interfaces;
using SharedScans.Interfaces;

namespace p3rpc.flowscriptframework.dumper
{
    /// <summary>
    /// The class the mod loader starts: builds the context from the loader and dumps.
    /// </summary>
    public class Mod : IMod
    {
        public void StartEx(IModLoader loaderApi, IModConfig modConfig)
        {
            loaderApi.GetController<IStartupScanner>().TryGetTarget(out var startupScanner);
            loaderApi.GetController<IReloadedHooks>().TryGetTarget(out var hooks);
            loaderApi.GetController<ISharedScans>().TryGetTarget(out var sharedScans);
            loaderApi.GetController<IFlowFramework>().TryGetTarget(out var flowLib);
            loaderApi.GetController<IMsgFramework>().TryGetTarget(out var msgLib);
            // The folder returned for this mod's own id becomes the context's mod location, which
            // is where Dumper creates dump.txt.
            var context = new DumperContext(Process.GetCurrentProcess().MainModule!.BaseAddress, new Config(), loaderApi.GetLogger(), startupScanner!, hooks!, loaderApi.GetDirectoryForModId(modConfig.ModId), new Utils(), Memory.Instance, sharedScans!, flowLib!, msgLib!);
            new Dumper(context).Dump();
        }
    }
}
