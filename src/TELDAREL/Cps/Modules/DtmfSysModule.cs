/*
 * Binds the file's DtmfSys.DtmfSysList, so its panel gets an editable grid; it adds no context
 * menu, so rows change only through grid edits.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// DTMF系统
    /// </summary>
    class DtmfSysModule : PanelModule
    {
        public override string Name => nameof(DtmfSysModule);

        public DtmfSysModule(IModuleService service, CpsFile file) : base(service, file) { }

        public override void BindData(DataLayout data)
        {
            BindList(data.DtmfSys.DtmfSysList);
        }
    }
}
