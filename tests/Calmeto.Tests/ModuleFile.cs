using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Calmeto.Tests
{
    /// <summary>A module as the main window loads it: from bin/Module, the public class whose direct base is VerlogModule.</summary>
    public static class ModuleFile
    {
        /// <summary>Loads the module file, checks the name of its class and notes the module's events in events.</summary>
        public static VerlogModule Load(string file, string className, List<ClsModuleEventArgs> events)
        {
            Assembly assembly = Assembly.LoadFile(Path.Combine(SettingsFolder.Bin, "Module", file));
            Type type = assembly.GetTypes().Single(t => t.IsClass && t.IsPublic && t.BaseType.Name == "VerlogModule");
            Assert.Equal(className, type.Name);
            var module = (VerlogModule)Activator.CreateInstance(type);
            module.ApplicationPath = ClsGlobal.cConfig.ApplicationPath;
            module.ModuleEvent += (o, e) => events.Add(e);
            return module;
        }
    }
}
