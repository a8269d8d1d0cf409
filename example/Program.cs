/*
 * Runs the CynthTina plug-in from the command line. It registers a Program instance as host so
 * that reported errors go to standard error, then prints the plug-in info. Then, for costumes and
 * for accessories, it prints each name the plug-in lists for the first argument followed by any
 * extra argument names, with the picture's size or "none".
 */
using System;
using System.Linq;
using CynthTina;
using SitterPluginSDK;

namespace Example
{
    /// <summary>
    /// Does the host's part: loads the plug-in, hands itself in as the host and prints what it supplies.
    /// </summary>
    class Program : ISitterHost
    {
        public void ReportError(Exception e)
        {
            Console.Error.WriteLine(e.Message);
        }

        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: Example CHARACTER [NAME...]");
                return;
            }
            ISitterResourcePlugin plugin = new CynthTinaPlugin();
            // The host is set before any lookup, so errors raised by the lookups can be reported.
            plugin.SetHost(new Program());
            SitterPluginInfo info = plugin.Info();
            Console.WriteLine("{0} ({1}) {2}, {3}", info.Name, info.Id, info.Version, info.Capabilities);
            var names = args.Skip(1);
            // A null name list counts as empty. The extra names are appended so that names the
            // plug-in does not list can also be tried.
            foreach (string name in (plugin.GetCostumeNames(args[0]) ?? new string[0]).Concat(names))
                Console.WriteLine("costume {0}: {1}", name, plugin.GetCostume(name)?.Size.ToString() ?? "none");
            foreach (string name in (plugin.GetAccessoryNames(args[0]) ?? new string[0]).Concat(names))
                Console.WriteLine("accessory {0}: {1}, priority {2}", name,
                    plugin.GetAccessory(name)?.Size.ToString() ?? "none", plugin.GetAccessoryDrawPriority(name));
        }
    }
}
