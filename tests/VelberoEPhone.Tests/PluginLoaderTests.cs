/*
 * Checks that PluginLoader returns nothing for an application folder with no Plugin subfolder, and
 * one plug-in once a copy of this test assembly sits there.
 */
using System.IO;
using Velbero.EPhone.Library;
using Xunit;

namespace Velbero.EPhone.Tests
{
    /// <summary>
    /// The plug-in the loader finds in a copy of this test assembly.
    /// </summary>
    public class TestPlugin : IEPhonePlugin
    {
        public string FunctionName
        {
            get { return "测试"; }
        }

        public ISurface Surface
        {
            get { return null; }
        }
    }

    public class PluginLoaderTests
    {
        [Fact]
        public void LoadsOneInstanceOfEachPluginTypeFromThePluginFolder()
        {
            string appPath = Directory.CreateTempSubdirectory().FullName;
            Assert.Empty(new PluginLoader(appPath).LoadAllPlugin());

            Directory.CreateDirectory(Path.Combine(appPath, "Plugin"));
            // The copy carries TestPlugin, the only plug-in class in this file, so exactly one
            // instance with its name is expected.
            File.Copy(typeof(TestPlugin).Assembly.Location, Path.Combine(appPath, "Plugin", "TestPlugin.dll"));
            IEPhonePlugin plugin = Assert.Single(new PluginLoader(appPath).LoadAllPlugin());
            Assert.Equal("测试", plugin.FunctionName);
        }
    }
}
