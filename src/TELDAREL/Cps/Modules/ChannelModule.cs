using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 通道
    /// </summary>
    class ChannelModule : PanelModule
    {
        public override string Name => nameof(ChannelModule);

        public ChannelModule(IModuleService service, CpsFile file) : base(service, file) { }

        public override void BindData(DataLayout data)
        {
            BindList(data.Channels.ChannelList);
        }

    }
}
