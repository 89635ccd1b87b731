/*
 * Gets a null CpsFile and binds nothing; it is created even when its header entry is disabled.
 */
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 首页，不需要写频文件
    /// </summary>
    class HomeModule : PanelModule
    {
        public override string Name => nameof(HomeModule);

        public HomeModule(IModuleService service) : base(service, null) { }
    }
}
