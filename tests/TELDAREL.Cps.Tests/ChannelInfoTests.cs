/*
 * Checks that ChannelInfo writes its fields in struct order, that a clone is independent, how
 * ToString falls back, and DtmfEncCode's length prefix.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.DTO;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class ChannelInfoTests
    {
        [Fact]
        public void ToBytes_writes_the_struct_in_order()
        {
            var channel = new ChannelInfo(default) { RxFreq = 0x01020304, Vox = true };
            byte[] bytes = channel.ToBytes();
            Assert.Equal(30, bytes.Length);
            // RxFreq 0x01020304 sits at offsets 4 to 7 low byte first, giving 4, 3, 2, 1.
            Assert.Equal(new byte[] { 4, 3, 2, 1 }, new[] { bytes[4], bytes[5], bytes[6], bytes[7] });
            // Vox true is stored as 1 in the third byte.
            Assert.Equal(1, bytes[2]);
        }

        [Fact]
        public void DeepClone_keeps_the_name_and_separates_the_fields()
        {
            var channel = new ChannelInfo(new ChannelInfoStruct { TxFreq = 5 }) { Name = "A" };
            ChannelInfo clone = channel.DeepClone();
            // Changing the clone must leave the original TxFreq at 5.
            clone.TxFreq = 6;
            Assert.Equal("A", clone.Name);
            Assert.Equal(5u, channel.TxFreq);
        }

        [Fact]
        public void ToString_shows_the_name_else_the_index()
        {
            var channel = new ChannelInfo(new ChannelInfoStruct { ChanIndex = 5 });
            // With no Name, ToString gives ChanIndex as text: 5 becomes "5".
            Assert.Equal("5", channel.ToString());
            channel.Name = "Five";
            Assert.Equal("Five", channel.ToString());
        }

        [Fact]
        public void DtmfEncCode_ToBytes_puts_the_length_first()
        {
            // "123" gives its length 3 and then the ASCII codes 0x31, 0x32, 0x33.
            Assert.Equal(new byte[] { 3, 0x31, 0x32, 0x33 }, new DtmfEncCode { Content = "123" }.ToBytes());
        }
    }
}
