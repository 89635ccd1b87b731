namespace Ralmevik.TELDAREL.Cps.Core
{
    /// <summary>
    /// 模块数据对象的基类
    /// </summary>
    public abstract class ModuleDataObjectBase
    {
    }
}
