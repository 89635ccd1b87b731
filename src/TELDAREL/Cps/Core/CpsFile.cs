/*
 * Wraps one file's DataLayout, created with the CpsFile and never replaced.
 */
using Ralmevik.TELDAREL.Cps.Data;

namespace Ralmevik.TELDAREL.Cps.Core
{
    /// <summary>
    /// 一个写频文件
    /// </summary>
    class CpsFile
    {
        public DataLayout Data { get; } = new DataLayout();
    }
}
