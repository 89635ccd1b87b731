/*
 * Groups a file's parts, each made once with the layout, so modules can keep references to its
 * lists across rebinds.
 */
using Ralmevik.TELDAREL.Cps.DTO;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// 写频文件的数据
    /// </summary>
    class DataLayout
    {
        public DataHeader Header { get; } = new DataHeader();
        public ChannelsData Channels { get; } = new ChannelsData();
        public ButtonData Buttons { get; } = new ButtonData();
        public DtmfSysData DtmfSys { get; } = new DtmfSysData();
    }

    /// <summary>
    /// 文件头：各模块的开关
    /// </summary>
    class DataHeader
    {
        /// <summary>
        /// MainForm adds one entry per module before creating it; ModuleFactoryTests find entries
        /// by Index, not by position.
        /// </summary>
        public List<HeaderModuleInfo> ModulesInfo { get; } = new List<HeaderModuleInfo>();
    }

    class HeaderModuleInfo
    {
        public int Index { get; set; }
        public bool Enable { get; set; }
    }
}
