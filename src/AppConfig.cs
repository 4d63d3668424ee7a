/*
 * Reads BDOService.ini from the entry assembly's directory once, on the first access to Instance,
 * and serves individual settings from the parsed data through getter methods. Later calls reuse
 * the same instance and file contents. The test-API flag getter logs any failure and returns
 * false.
 */
using System;
using System.IO;
using System.Reflection;
using IniParser;
using IniParser.Exceptions;
using IniParser.Model;

namespace BDOService
{
    public sealed class AppConfig
    {
        private static AppConfig m_oInstance;
        private IniData data;

        private AppConfig()
        {
            var parser = new FileIniDataParser();
            // The path is built with a backslash separator, and any read or parse error propagates
            // out of the first Instance access.
            data = parser.ReadFile(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\BDOService.ini");
        }

        public static AppConfig Instance
        {
            get 
            {
                if (m_oInstance == null)
                {
                    m_oInstance = new AppConfig();
                }

                return m_oInstance;
            }
        }

        public string getMonitoringPath()
        {
            return data["InstallSettings"]["BDOPath"];
        }

        public string getApiPath()
        {
            return data["BDOApi"]["url"];
        }

        public string getTestApiPath()
        {
            return data["BDOApi"]["testUrl"];
        }

        public bool getTestApi()
        {
            try
            {
                // Any exception from the lookup or parse, such as an absent or non-boolean value,
                // lands in the catch below.
                return Boolean.Parse(data["BDOApi"]["test"]);
            }
            catch(Exception ae)
            {
                Logger.Log("[getTestApi]" + ae.Message);
                return false;
            }
        }
    }
}
