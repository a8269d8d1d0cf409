// Stand-in for the host program's plug-in SDK, which is not to be had here: only what CynthTina uses.
using System;
using System.Drawing;

namespace SitterPluginSDK
{
    public enum PluginCapabilities { Resources }

    public class SitterPluginInfo
    {
        public readonly string Name, Id;
        public readonly Version Version;
        public readonly PluginCapabilities Capabilities;

        public SitterPluginInfo(string name, string id, int major, int minor, int build,
            PluginCapabilities capabilities)
        {
            Name = name;
            Id = id;
            Version = new Version(major, minor, build);
            Capabilities = capabilities;
        }
    }

    public interface ISitterHost
    {
        void ReportError(Exception e);
    }

    public interface ISitterResourcePlugin
    {
        SitterPluginInfo Info();
        void MenuItemClicked();
        void SetHost(ISitterHost hostObject);
        string[] GetCostumeNames(string characterName);
        Bitmap GetCostume(string name);
        string[] GetAccessoryNames(string characterName);
        Bitmap GetAccessory(string name);
        int GetAccessoryDrawPriority(string name);
    }
}
