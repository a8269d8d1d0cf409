/*
 * Tests CynthTinaPlugin through the SDK interface, with the test class acting as host and keeping
 * every reported exception in a list. xUnit creates a new instance for each test, so each test
 * starts with an empty list and counts only its own reports.
 */
using System;
using System.Collections.Generic;
using SitterPluginSDK;
using Xunit;

namespace CynthTina.Tests
{
    public class CynthTinaPluginTests : ISitterHost
    {
        private readonly List<Exception> reported = new List<Exception>();
        private readonly ISitterResourcePlugin plugin = new CynthTinaPlugin();

        public CynthTinaPluginTests()
        {
            // The host is set in the constructor, so each test's plug-in calls can already report
            // to this instance.
            plugin.SetHost(this);
        }

        void ISitterHost.ReportError(Exception e)
        {
            reported.Add(e);
        }

        [Fact]
        public void InfoNamesThePlugin()
        {
            SitterPluginInfo info = plugin.Info();
            Assert.Equal("CynthTina", info.Name);
            Assert.Equal("cynthTina", info.Id);
            Assert.Equal(new Version(1, 0, 0), info.Version);
            Assert.Equal(PluginCapabilities.Resources, info.Capabilities);
        }

        [Fact]
        public void OnlyCynthiaHasNames()
        {
            Assert.Equal(new[] { "Adventure Island", "Ranma", "Pikachu" }, plugin.GetCostumeNames("Cynthia"));
            Assert.Equal(new[] { "Headset" }, plugin.GetAccessoryNames("Cynthia"));
            // The name lists match the character name case-sensitively, so "cynthia" gets null
            // instead of Cynthia's names.
            Assert.Null(plugin.GetCostumeNames("cynthia"));
            Assert.Null(plugin.GetAccessoryNames("cynthia"));
        }

        [Fact]
        public void ListedNamesGivePicturesAndUnknownOnesAreReported()
        {
            foreach (string name in plugin.GetCostumeNames("Cynthia"))
                Assert.NotNull(plugin.GetCostume(name));
            Assert.NotNull(plugin.GetAccessory("Headset"));
            Assert.Null(plugin.GetCostume("Ninja"));
            Assert.Null(plugin.GetAccessory("Ninja"));
            // There are exactly two reports, one for each unknown name; the listed names added
            // none.
            Assert.Equal(2, reported.Count);
            Assert.All(reported, e => Assert.IsType<KeyNotFoundException>(e));
        }

        [Fact]
        public void HeadsetDrawsAtMinusOneAndUnknownAtZero()
        {
            Assert.Equal(-1, plugin.GetAccessoryDrawPriority("Headset"));
            // An unknown accessory gets priority 0 and is also reported, so this test expects
            // exactly one KeyNotFoundException.
            Assert.Equal(0, plugin.GetAccessoryDrawPriority("Ninja"));
            Assert.IsType<KeyNotFoundException>(Assert.Single(reported));
        }
    }
}
