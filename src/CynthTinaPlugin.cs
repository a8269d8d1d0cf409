/*
 * Supplies costume and accessory bitmaps for one character to a host program, keyed by display
 * name in two fixed in-memory dictionaries. The host lists names through the Get...Names methods,
 * then fetches each image or accessory priority by one of those names. SetHost must run before any
 * lookup of an unknown name, because such failures are reported through the stored host object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using SitterPluginSDK;
using CynthTina.Properties;

namespace CynthTina
{
    public class CynthTinaPlugin : ISitterResourcePlugin
    {
        public SitterPluginInfo Info()
        {
            return myInfo;
        }

        public void MenuItemClicked()
        {

        }

        public void SetHost(ISitterHost hostObject)
        {
            this.hostObject = hostObject;
        }

        public string[] GetCostumeNames(string characterName)
        {
            // The match is exact and case-sensitive; any other character gets null rather than an
            // empty array.
            if (characterName == "Cynthia")
                return costumes.Keys.ToArray();
            return null;
        }

        public Bitmap GetCostume(string name)
        {
            try
            {
                // An unknown name throws KeyNotFoundException, which is handed to the host and
                // turned into a null result.
                return costumes[name];
            }
            catch (KeyNotFoundException e)
            {
                hostObject.ReportError(e);
                return null;
            }
        }

        public string[] GetAccessoryNames(string characterName)
        {
            if (characterName == "Cynthia")
                return accessories.Keys.ToArray();
            return null;
        }

        public Bitmap GetAccessory(string name)
        {
            try
            {
                return accessories[name].Bitmap;
            }
            catch (KeyNotFoundException e)
            {
                hostObject.ReportError(e);
                return null;
            }
        }

        public int GetAccessoryDrawPriority(string name)
        {
            try
            {
                // Unknown names fall back to priority 0, so "Headset" returns -1 but "Hat" reports
                // an error and returns 0.
                return accessories[name].Priority;
            }
            catch (KeyNotFoundException e)
            {
                hostObject.ReportError(e);
                return 0;
            }
        }

        #region Private Variables
        private SitterPluginInfo myInfo = new SitterPluginInfo("CynthTina", "cynthTina", 1, 0, 0,
            PluginCapabilities.Resources);

        private ISitterHost hostObject;

        private Dictionary<string, Bitmap> costumes = new Dictionary<string, Bitmap>
            {
                { "Adventure Island", Resources.adventureIsland },
                { "Ranma", Resources.ranmaSuit },
                { "Pikachu", Resources.pikaSuit }
            };

        /// <summary>
        /// Pairs each accessory image with its draw priority so both lookups share one key.
        /// </summary>
        private struct AccessoryWithDraw
        {
            public Bitmap Bitmap;
            public int Priority;

            public AccessoryWithDraw(Bitmap bitmap, int priority)
            {
                Bitmap = bitmap;
                Priority = priority;
            }
        }

        private Dictionary<string, AccessoryWithDraw> accessories =
            new Dictionary<string, AccessoryWithDraw>
                {
                    { "Headset", new AccessoryWithDraw(Resources.headSet, -1) }
                };
        #endregion
    }
}
