/*
 * Writes a BDOService.ini beside the entry assembly, clears AppConfig's private static m_oInstance
 * through reflection, then reads AppConfig.Instance and checks its getters against the written
 * values.
 */
using System.IO;
using System.Reflection;
using Xunit;

namespace BDOService
{
    /// <summary>
    /// Reads BDOService.ini written beside the test exe through AppConfig's singleton.
    /// </summary>
    public class AppConfigTests
    {
        private static readonly string folder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

        private static AppConfig Load(string test)
        {
            File.WriteAllText(Path.Combine(folder, "BDOService.ini"),
                "[InstallSettings]\nBDOPath = /srv/bdo\n\n[BDOApi]\nurl = https://live.example/api\ntestUrl = https://test.example/api\ntest = " + test + "\n");
            // Nulling the field keeps Instance from returning an object cached by an earlier test.
            typeof(AppConfig).GetField("m_oInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            return AppConfig.Instance;
        }

        [Fact]
        public void ReadsTheSettingsBesideTheProgram()
        {
            var config = Load("true");
            Assert.Equal("/srv/bdo", config.getMonitoringPath());
            Assert.Equal("https://live.example/api", config.getApiPath());
            Assert.Equal("https://test.example/api", config.getTestApiPath());
            Assert.True(config.getTestApi());
        }

        [Fact]
        public void BadTestValueIsLoggedAndFalse()
        {
            // Logger only appends, so deleting the log first stops an earlier run's "[getTestApi]"
            // line from passing the check below.
            File.Delete(Path.Combine(folder, "BDOService.log"));
            Assert.False(Load("perhaps").getTestApi());
            Assert.Contains("[getTestApi]", File.ReadAllText(Path.Combine(folder, "BDOService.log")));
        }
    }
}
