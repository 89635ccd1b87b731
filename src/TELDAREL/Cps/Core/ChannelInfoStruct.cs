/*
 * Describes one channel record whose field order and sizes set its bytes: four bytes, three uints
 * and fourteen bytes make 30 with Pack = 1.
 */
using System.Runtime.InteropServices;

namespace Ralmevik.TELDAREL.Cps.Core
{
    /// <summary>
    /// 通道的存储结构，按字段顺序写出（30字节）
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ChannelInfoStruct
    {
        public byte ChanIndex;
        public byte ChanType;
        public byte Vox;
        public byte Power;
        /// <summary>
        /// Offsets 4 to 7; ChannelInfoTests expect the low byte first, as on a little-endian
        /// machine.
        /// </summary>
        public uint RxFreq;
        public uint TxFreq;
        public uint DefaultCall;
        public byte ColorCode;
        public byte TimeSlot;
        public byte IsPoliteCall;
        public byte EmrSys;
        public byte Encry;
        public byte TypeWideNarrow;
        public byte RxCtdcs;
        public byte RxCtdcsInvert;
        public byte TxCtdcsInvert;
        public byte TxCtdcs;
        public byte ScanEnable;
        public byte ScanSelectList;
        public byte TxContactsIdx;
        public byte RxGrpListIdx;
    }
}
