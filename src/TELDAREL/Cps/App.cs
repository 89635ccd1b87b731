/*
 * Holds one shared App instance with the module service, whose language starts as Lang/en-US.lang
 * under the program folder, and the 18 module names that MainForm walks to build its module list.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// 程序的服务与模块目录
    /// </summary>
    class App
    {
        public static App Instance { get; } = new App();

        /// <summary>
        /// I18n reads the file in its constructor, so a missing en-US.lang makes the first use of
        /// App.Instance throw.
        /// </summary>
        public ModuleService ModuleService { get; } = new ModuleService
        {
            I18N = new I18n(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang", "en-US.lang"))
        };

        /// <summary>
        /// Idx is the position in this list, in the order of ModuleFactory.
        /// </summary>
        public List<CpsModuleInfo> ModulesInfo { get; } = new[]
        {
            "HomeModule", "BasicInfoModule", "BaseConfigsModule", "ZoneModule", "FastMsgModule",
            "PCallModule", "ScanListModule", "ChannelModule", "ButtonsModule", "RcvGroupModule",
            "MimaListModule", "DtmfSysModule", "DigitEmergencySystemModule", "DmrSettingModule",
            "OneKeyCallModule", "GPSModule", "RoamingModule", "VFOModule"
        }.Select((name, i) => new CpsModuleInfo { Idx = i, ModuleName = name }).ToList();
    }
}
