// Stand-ins for Reloaded-II's mod interfaces and loader, and, empty so that DumperContext
// resolves, for Reloaded.Hooks, the startup scanner and SharedScans.

using Reloaded.Hooks.ReloadedII.Interfaces;
using Reloaded.Memory.SigScan.ReloadedII.Interfaces;
using Reloaded.Mod.Interfaces;
using SharedScans.Interfaces;

namespace Reloaded.Mod.Interfaces
{
    public interface IConfigurable
    {
    }

    public interface ILogger
    {
        void WriteLine(string text);
    }

    public interface IModConfig
    {
        string ModId { get; }
    }

    public interface IModLoader
    {
        ILogger GetLogger();

        string GetDirectoryForModId(string modId);

        WeakReference<T> GetController<T>() where T : class;
    }

    public interface IMod
    {
        void StartEx(IModLoader loaderApi, IModConfig modConfig);
    }
}

namespace Reloaded.Hooks.Definitions.X64
{
    public class FunctionAttribute : Attribute
    {
    }
}

namespace Reloaded.Hooks.ReloadedII.Interfaces
{
    public interface IReloadedHooks
    {
    }
}

namespace Reloaded.Memory.SigScan.ReloadedII.Interfaces
{
    public interface IStartupScanner
    {
    }
}

namespace SharedScans.Interfaces
{
    public interface ISharedScans
    {
    }
}

namespace Reloaded.Mod.Loader
{
    public class ModLoader : IModLoader, IModConfig, ILogger, IStartupScanner, IReloadedHooks, ISharedScans
    {
        private readonly string _modDirectory;
        private readonly object[] _controllers;

        public ModLoader(string modDirectory, params object[] controllers)
        {
            _modDirectory = modDirectory;
            _controllers = [.. controllers, this];
        }

        public string ModId => "dumper";

        public ILogger GetLogger() => this;

        /// <summary>
        /// In this stub, any mod id gives the one directory passed to the constructor. Reloaded-II
        /// instead returns the folder of the mod with that id.
        /// </summary>
        public string GetDirectoryForModId(string modId) => _modDirectory;

        public WeakReference<T> GetController<T>() where T : class => new(_controllers.OfType<T>().FirstOrDefault()!);

        public void WriteLine(string text) => Console.WriteLine(text);
    }
}
