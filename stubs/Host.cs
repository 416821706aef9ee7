// Stand-in for the game with BepInEx, Unity, Stratum and OtherLoader, and the host's start.
using System.Collections;
using Stratum;
var plugin = new galvolio.BB_Astra_Handguns.Plugin();
plugin.OnSetup(new Context<Empty>());
for (var routine = plugin.OnRuntime(new Context<IEnumerator>()); routine.MoveNext();) Console.WriteLine(routine.Current);
class Context<TRet> : IStageContext<TRet>;
#pragma warning disable CS9113
namespace BepInEx
{
    /// <summary>
    /// The guid, name and version are taken but not stored in this stub, whereas the BepInEx
    /// attribute exposes them as its GUID, Name and Version properties.
    /// </summary>
    public class BepInPlugin(string guid, string name, string version) : Attribute;
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency(string guid, string version) : Attribute;
}
namespace BepInEx.Configuration { }
namespace BepInEx.Logging { public class Logger; }
namespace UnityEngine { }
namespace Stratum
{
    public class Empty;
    public interface IStageContext<TRet> { object Stage => null; }
    public record PluginDirectories(DirectoryInfo Resources);
    public abstract class StratumPlugin
    {
        public PluginDirectories Directories { get; } = new(new("resources"));
        public object Logger { get; }
        public abstract void OnSetup(IStageContext<Empty> ctx);
        public abstract IEnumerator OnRuntime(IStageContext<IEnumerator> ctx);
    }
}
namespace Stratum.Jobs
{
    public class AssetPipeline<TRet>(DirectoryInfo root)
    {
        readonly List<Func<string>> steps = [];
        public void AddAsset(string plugin, string name, string path) => steps.Add(() => $"{name}: {root.GetFiles(path).Single().Name}");
        public Func<object, object, IEnumerator> BuildSequential() => (_, _) => steps.Select(step => step()).GetEnumerator();
    }
}
