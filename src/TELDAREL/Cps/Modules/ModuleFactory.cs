/*
 * Builds the module object for one module entry by matching its name, ignoring case, to a concrete
 * module class. A module is created only when the file header lists an entry with the same index.
 * For every kind except the home module, that entry must also be enabled. Otherwise, or for an
 * unknown name, the result is null, so callers must check for it.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class ModuleFactory
    {
        /// <summary>
        /// 工厂方法：创建模块
        /// </summary>
        public static ModuleBase Create(CpsModuleInfo info, CpsFile file)
        {

            ModuleBase module = null;
            // Every module gets the application-wide service rather than one passed in.
            var service = App.Instance.ModuleService;
            // No header entry with this index means the module is absent from this file, even the
            // home module.
            if (file.Data.Header.ModulesInfo.Find(a => a.Index == info.Idx) == null) return null;
            // Locates the same entry that Find matched, by position, so its Enable flag can be
            // read below.
            int findIndex = file.Data.Header.ModulesInfo.FindIndex(a => a.Index == info.Idx);
            // Lower-casing lets "ChannelModule" and "channelmodule" select the same case.
            switch (info.ModuleName.ToLower())
            {
                // The home module is built without the file and regardless of the Enable flag.
                case "homemodule": module = new HomeModule(service); break;
                case "basicinfomodule":
                    // A disabled entry breaks out with module still null, so the caller receives
                    // null.
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new BasicInfoModule(service, file); break;
                case "baseconfigsmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new BaseConfigsModule(service, file); break;
                case "zonemodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new ZoneModule(service, file); break;
                case "fastmsgmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new FastMsgModule(service, file); break;
                case "pcallmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new PCallModule(service, file); break;
                case "scanlistmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new ScanListModule(service, file); break;
                case "channelmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new ChannelModule(service, file); break;
                // The name "buttonsmodule" maps to KeyFuncModule, not to a class named after
                // buttons.
                case "buttonsmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new KeyFuncModule(service, file); break;
                case "rcvgroupmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new RcvGroupModule(service, file); break;
                case "mimalistmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new MimaListModule(service, file); break;
                case "dtmfsysmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new DtmfSysModule(service, file); break;
                case "digitemergencysystemmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new DigitEmergencySystemModule(service, file); break;
                case "dmrsettingmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new DmrSettingModule(service, file); break;
                case "onekeycallmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new OneKeyCallModule(service, file); break;
                case "gpsmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new GPSModule(service, file); break;
                case "roamingmodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new RoamingModule(service, file); break;
                case "vfomodule":
                    if (!file.Data.Header.ModulesInfo[findIndex].Enable) break;
                    module = new VFOModule(service, file); break;
                // Unrecognized names fall through to a null result, the same as a disabled module.
                default:
                    break;
            }
            return module;
        }
    }
}
