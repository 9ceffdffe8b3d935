/*
 * Finds DLL files in a Plugin folder under the given start-up path, loads each assembly, and
 * creates one instance of every type in it that implements IEPhonePlugin. A missing folder gives
 * an empty list, and subfolders are not searched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Velbero.EPhone.Library
{
    public class PluginLoader
    {
        public string ApplicationStartUpPath;
        private readonly string PluginsFolder = "//Plugin";

        public PluginLoader(string ApplicationPath)
        {
            ApplicationStartUpPath = ApplicationPath;
        }

        public List<IEPhonePlugin> LoadAllPlugin()
        {
            return GetPlugins();
        }

        private List<IEPhonePlugin> GetPlugins()
        {
            List<IEPhonePlugin> plugins = new List<IEPhonePlugin>();
            foreach (var path in GetAllDLLFiles())
            {
                Assembly assembly = Assembly.LoadFile(path);
                foreach (var type in assembly.GetTypes())
                {
                    // The interface is looked up by name, ignoring case, then compared with this
                    // library's own IEPhonePlugin type, so a same-named interface from another
                    // assembly does not match.
                    if (type.GetInterface("IEPhonePlugin", true) == typeof(IEPhonePlugin))
                    {
                        plugins.Add((IEPhonePlugin)Activator.CreateInstance(type));
                    }
                }
            }
            return plugins;
        }

        private List<string> GetAllDLLFiles()
        {
            List<string> dlls = new List<string>();
            string PluginFolderPath = ApplicationStartUpPath + PluginsFolder;
            if (!Directory.Exists(PluginFolderPath))
            {
                return dlls;
            }
            return Directory.GetFiles(PluginFolderPath, "*.dll", SearchOption.TopDirectoryOnly).ToList();
        }
    }
}
