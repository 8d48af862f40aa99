using p3rpc.flowscriptframework.dumper;
using p3rpc.flowscriptframework.Interfaces;
using Reloaded.Mod.Loader;

// Plays the mod loader: each argument is one table of comma-separated names, "msg:" for messages.
var flowLib = new FlowFramework();
var msgLib = new MsgFramework();
foreach (var arg in args)
{
    if (arg.StartsWith("msg:"))
    {
        msgLib.AddTable(arg["msg:".Length..].Split(','));
    }
    else
    {
        flowLib.AddTable(arg.Split(','));
    }
}
var loader = new ModLoader(Directory.GetCurrentDirectory(), flowLib, msgLib);
new Mod().StartEx(loader, loader);
