namespace Ralmevik.TELDAREL.Cps.DTO
{
    /// <summary>
    /// 一个可编程按键
    /// </summary>
    public class ProgramButtonInfo
    {
    }
}
