/*
 * Checks ModuleFactory.Create: a module for each enabled known entry, and null when the entry is
 * disabled or missing or the name unknown, with HomeModule ignoring Enable. Test parallelism is
 * off for the assembly, so tests sharing App.Instance and WinForms forms run one at a time.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Modules;
using System;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class ModuleFactoryTests
    {
        /// <summary>
        /// Builds a file whose header holds just the given (Index, Enable) pairs.
        /// </summary>
        static CpsFile FileWith(params (int index, bool enable)[] entries)
        {
            var file = new CpsFile();
            foreach (var (index, enable) in entries)
                file.Data.Header.ModulesInfo.Add(new HeaderModuleInfo { Index = index, Enable = enable });
            return file;
        }

        /// <summary>
        /// Single throws unless exactly one App entry has the name.
        /// </summary>
        static CpsModuleInfo Info(string name) => App.Instance.ModulesInfo.Single(m => m.ModuleName == name);

        [Fact]
        public void Create_gives_every_enabled_module()
        {
            CpsFile file = FileWith(App.Instance.ModulesInfo.Select(m => (m.Idx, true)).ToArray());
            var modules = App.Instance.ModulesInfo.Select(m => ModuleFactory.Create(m, file)).ToList();
            // With every entry enabled, all 18 names yield a module.
            Assert.Equal(18, modules.Count(m => m != null));
            // Entry names need not match class names.
            Assert.IsType<KeyFuncModule>(ModuleFactory.Create(Info("ButtonsModule"), file));
            // The default language is en-US, whose caption for channels is "Channels".
            Assert.Equal("Channels", ModuleFactory.Create(Info("ChannelModule"), file).Caption);
        }

        [Fact]
        public void Create_gives_null_when_disabled_missing_or_unknown_but_home_ignores_Enable()
        {
            CpsModuleInfo channel = Info("ChannelModule");
            Assert.Null(ModuleFactory.Create(channel, FileWith((channel.Idx, false))));
            Assert.Null(ModuleFactory.Create(channel, FileWith()));
            // HomeModule still needs a header entry.
            Assert.Null(ModuleFactory.Create(Info("HomeModule"), FileWith()));
            // An unknown name gives null even with an enabled entry.
            Assert.Null(ModuleFactory.Create(new CpsModuleInfo { Idx = 0, ModuleName = "NoModule" }, FileWith((0, true))));
            // A disabled entry at HomeModule's Idx 0 still gives a HomeModule.
            Assert.IsType<HomeModule>(ModuleFactory.Create(Info("HomeModule"), FileWith((0, false))));
        }

        [Fact]
        public void ChangeLanguage_reads_the_given_language()
        {
            CpsModuleInfo info = Info("ChannelModule");
            ModuleBase module = ModuleFactory.Create(info, FileWith((info.Idx, true)));
            // Caption follows the language passed in, here zh-CN.
            module.ChangeLanguage(new I18n(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang", "zh-CN.lang")));
            Assert.Equal("通道", module.Caption);
        }
    }
}
