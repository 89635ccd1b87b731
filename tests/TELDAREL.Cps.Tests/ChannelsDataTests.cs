/*
 * Checks ChannelsData: how CreateNew picks index, name and type, that Remove and Clear keep Count
 * in step with the list, name lookup by ChanIndex, and renumbering of long lists.
 */
using Ralmevik.TELDAREL.Cps.DTO;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class ChannelsDataTests
    {
        [Fact]
        public void CreateNew_takes_one_past_the_highest_index()
        {
            var data = new ChannelsData();
            ChannelInfo first = data.CreateNew();
            // An empty list starts at index 0, named "Channel 0", type 1.
            Assert.Equal(0, first.ChanIndex);
            Assert.Equal("Channel 0", first.Name);
            Assert.Equal(1, first.ChanType);
            data.CreateNew().ChanIndex = 5;
            ChannelInfo next = data.CreateNew(3, "Call");
            // The highest index is 5, so the next is 6, not the count 2.
            Assert.Equal(6, next.ChanIndex);
            Assert.Equal(3, next.ChanType);
            Assert.Equal("Call", next.Name);
            Assert.Equal(3, data.Count);
        }

        [Fact]
        public void Remove_counts_only_a_listed_channel_and_Clear_empties()
        {
            var data = new ChannelsData();
            ChannelInfo listed = data.CreateNew();
            data.CreateNew();
            // A channel not in the list is ignored and Count stays 2.
            data.Remove(new ChannelInfo(default));
            Assert.Equal(2, data.Count);
            data.Remove(listed);
            Assert.Equal(1, data.Count);
            data.Clear();
            Assert.Equal(0, data.Count);
            Assert.Empty(data.ChannelList);
        }

        [Fact]
        public void NameTargetChannel_matches_the_index_not_the_position()
        {
            var data = new ChannelsData();
            data.CreateNew();
            data.CreateNew().ChanIndex = 7;
            data.NameTargetChannel(7, "Seven");
            // No channel has index 1, so this call changes nothing, although position 1 exists.
            data.NameTargetChannel(1, "None");
            Assert.Equal(new[] { "Channel 0", "Seven" }, data.ChannelList.ConvertAll(c => c.Name));
        }

        [Fact]
        public void SortIndex_renumbers_past_256_channels()
        {
            var data = new ChannelsData();
            for (int i = 0; i < 300; i++)
                data.CreateNew().ChanIndex = 9;
            // A counter that wraps at 255 never ends the loop; fail instead of hanging the run.
            Assert.True(System.Threading.Tasks.Task.Run(data.SortIndex).Wait(10000));
            // SortIndex numbers by position: 255 at position 255.
            Assert.Equal(255, data.ChannelList[255].ChanIndex);
            // ChanIndex wraps as a byte, so position 299 gets 299 - 256 = 43.
            Assert.Equal(43, data.ChannelList[299].ChanIndex);
        }
    }
}
