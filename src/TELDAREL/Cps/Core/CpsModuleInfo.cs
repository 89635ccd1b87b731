/*
 * Pairs a module name with its number, which header entries match by Index.
 */
namespace Ralmevik.TELDAREL.Cps.Core
{
    /// <summary>
    /// 模块目录中的一项
    /// </summary>
    class CpsModuleInfo
    {
        public int Idx { get; set; }
        public string ModuleName { get; set; }
    }
}
