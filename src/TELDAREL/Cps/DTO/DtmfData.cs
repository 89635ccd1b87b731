/*
 * Plain data holders for DTMF timing settings, encode codes and PTT ID settings, with DtmfSysData
 * keeping a list of timing entries as module data. Only DtmfEncCode produces bytes itself.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System.Collections.Generic;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class DtmfInfo
    {
        public byte SideTone { get; set; }
        /// <summary>
        /// 保留
        /// </summary>
        public byte Reserve1 { get; set; }
        public ushort PreTime { get; set; }
        public ushort DuraTime { get; set; }
        public ushort IntervalTime { get; set; }
        public ushort RetsetTime { get; set; }
        public ushort Reserve2 { get; set; }
    }
    public class DtmfEncCode
    {
        public byte Len { get; set; }
        public byte Reserved1 { get; set; }
        public ushort Reserved2 { get; set; }
        public string Content { get; set; }
        public byte[] ToBytes()
        {
            // ASCII encoding turns any non-ASCII character into '?', and a null Content throws
            // here.
            byte[] raw = Encoding.ASCII.GetBytes(Content);
            byte[] bytes = new byte[1 + raw.Length];
            // Output is a length byte followed by the characters, so "123" becomes 3 then
            // '1','2','3'. Len and the reserved fields are not written, and lengths above 255 wrap
            // in the cast.
            bytes[0] = (byte)Content.Length;
            System.Array.Copy(raw, 0, bytes, 1, raw.Length);
            return bytes;
        }
    }
    public class DtmfPTTID
    {
        public byte SysIdx { get; set; }
        public byte SendMode { get; set; }
        public byte Mode { get; set; }
        public byte UpLineIdx { get; set; }
        public byte DnLineIdx { get; set; }
        public byte Reserved1 { get; set; }
        public ushort Reserved2 { get; set; }

    }
    class DtmfSysData : ModuleDataObjectBase
    {
        public readonly List<DtmfInfo> DtmfSysList = new List<DtmfInfo>();

        public DtmfSysData() { }
    }
}
