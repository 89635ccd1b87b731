/*
 * Wraps one ChannelInfoStruct and exposes each of its fields as a property, so every read and
 * write goes straight to that struct. Byte flags appear as bools, and ToBytes turns the struct
 * into the byte layout through MyConverter.StructureToByte. Name is kept outside the struct. It
 * labels the channel in ToString but never reaches the bytes.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class ChannelInfo
    {
        /// <summary>
        /// Backing record for every property below; ToBytes serializes exactly this value.
        /// </summary>
        ChannelInfoStruct _si;
        public byte ChanIndex { get => _si.ChanIndex; set => _si.ChanIndex = value; }
        public byte ChanType { get => _si.ChanType; set => _si.ChanType = value; }
        /// <summary>
        /// Flag properties read true only when the byte is exactly 1, so a stored 2 reads false.
        /// Setting one writes 1 or 0.
        /// </summary>
        public bool Vox { get => _si.Vox == 1; set => _si.Vox = (byte)(value ? 1 : 0); }
        public byte Power { get => _si.Power; set => _si.Power = value; }
        public uint RxFreq { get => _si.RxFreq; set => _si.RxFreq = value; }
        public uint TxFreq { get => _si.TxFreq; set => _si.TxFreq = value; }
        public uint DefaultCall { get => _si.DefaultCall; set => _si.DefaultCall = value; }
        public byte ColorCode { get => _si.ColorCode; set => _si.ColorCode = value; }
        public byte TimeSlot { get => _si.TimeSlot; set => _si.TimeSlot = value; }
        public bool IsPoliteCall { get => _si.IsPoliteCall == 1; set => _si.IsPoliteCall = (byte)(value ? 1 : 0); }
        public byte EmrSys { get => _si.EmrSys; set => _si.EmrSys = value; }
        public byte Encry { get => _si.Encry; set => _si.Encry = value; }
        public byte TypeWideNarrow { get => _si.TypeWideNarrow; set => _si.TypeWideNarrow = value; }
        public byte RxCtdcs { get => _si.RxCtdcs; set => _si.RxCtdcs = value; }
        public bool RxCtdcsInvert { get => _si.RxCtdcsInvert == 1; set => _si.RxCtdcsInvert = (byte)(value ? 1 : 0); }
        public bool TxCtdcsInvert { get => _si.TxCtdcsInvert == 1; set => _si.TxCtdcsInvert = (byte)(value ? 1 : 0); }
        public byte TxCtdcs { get => _si.TxCtdcs; set => _si.TxCtdcs = value; }
        public bool ScanEnable { get => _si.ScanEnable == 1; set => _si.ScanEnable = (byte)(value ? 1 : 0); }
        public byte ScanSelectList { get => _si.ScanSelectList; set => _si.ScanSelectList = value; }
        public byte TxContactsIdx { get => _si.TxContactsIdx; set => _si.TxContactsIdx = value; }
        public byte RxGrpListIdx { get => _si.RxGrpListIdx; set => _si.RxGrpListIdx = value; }

        /// <summary>
        /// Not part of _si, so a name set here is lost by ToBytes and must be restored separately.
        /// </summary>
        public string Name { get; set; }

        public ChannelInfo(ChannelInfoStruct r)
        {
            // Assigning _si first and then writing every property back from r normalizes the flag
            // bytes: a Vox byte of 2 reads false and is stored back as 0.
            _si = r;
            ChanIndex = _si.ChanIndex;
            ChanType = r.ChanType;
            Vox = r.Vox == 1;
            Power = r.Power;
            RxFreq = r.RxFreq;
            TxFreq = r.TxFreq;
            DefaultCall = r.DefaultCall;
            ColorCode = r.ColorCode;
            TimeSlot = r.TimeSlot;
            IsPoliteCall = r.IsPoliteCall == 1;
            EmrSys = r.EmrSys;
            Encry = r.Encry;
            TypeWideNarrow = r.TypeWideNarrow;
            RxCtdcs = r.RxCtdcs;
            RxCtdcsInvert = r.RxCtdcsInvert == 1;
            TxCtdcsInvert = r.TxCtdcsInvert == 1;
            TxCtdcs = r.TxCtdcs;
            ScanEnable = r.ScanEnable == 1;
            ScanSelectList = r.ScanSelectList;
            TxContactsIdx = r.TxContactsIdx;
            RxGrpListIdx = r.RxGrpListIdx;
        }
        public byte[] ToBytes()
        {
            return MyConverter.StructureToByte(_si);
        }
        /// <summary>
        /// The struct is a value type, so the clone's fields are independent of this instance; Name
        /// is carried over.
        /// </summary>
        public ChannelInfo DeepClone()
        {
            // Passing _si through the constructor gives the clone the same field values, including
            // normalized flags.
            return new ChannelInfo(_si) { Name = Name };
        }

        public override string ToString()
        {
            // With no name, the index is shown instead; channel 7 appears as "7".
            if(!string.IsNullOrEmpty(Name))
            { return Name; }
            return ChanIndex.ToString();
        }
    }
}
