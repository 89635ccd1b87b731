/*
 * Keeps the editable channel list and a Count that CreateNew, Remove and Clear keep in step with
 * it. Adding to or removing from the public ChannelList directly leaves Count unchanged. Channels
 * are identified by ChanIndex, which CreateNew derives from the current maximum and SortIndex
 * rewrites from list order.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System.Collections.Generic;
using System.Linq;
namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class ChannelsData : ModuleDataObjectBase
    {
        public List<ChannelInfo> ChannelList = new List<ChannelInfo>();
        public int Count { get; private set; }
        public ChannelsData() { }

        /// <summary>
        /// 按ChannelList中的顺序重新设置每个Item的.ChanIndex值
        /// </summary>
        public void SortIndex()
        {
            // Counted with an int, so more than 256 channels end the loop; their index wraps past 255.
            for (int i = 0; i < ChannelList.Count; i++)
            {
                ChannelList[i].ChanIndex = (byte)i;
            }
        }
        /// <summary>
        /// 新建一个通道
        /// </summary>
        /// <param name="type">自定义类型和name</param>
        public ChannelInfo CreateNew(byte type = 1,string name = null)
        {
            // New index is one above the highest existing index, not the list length: indexes 0
            // and 3 give 4. A maximum of 255 gives 256, which the byte cast wraps to 0.
            int index = (this.ChannelList.Count == 0) ? 0 :
                ChannelList.Max(a => a.ChanIndex) + 1;
            var info = new ChannelInfoStruct
            {
                ChanIndex = (byte)index,
                ChanType = type
            };
            var item = new ChannelInfo(info);
            // A null name defaults to the index, for example "Channel 4"; an empty string is kept
            // as given.
            item.Name = name ?? "Channel " + info.ChanIndex.ToString();
            ChannelList.Add(item);
            Count++;
            return item;
        }

        public void Remove(ChannelInfo ci)
        {
            // Count drops only when the item was actually in the list, so removing an unknown
            // channel changes nothing.
            if (ChannelList.Remove(ci))
                Count -= 1;
        }

        public void NameTargetChannel(int idx,string name)
        {
            // Matches on ChanIndex rather than list position; only the first match is renamed, and
            // no match is ignored.
            ChannelInfo channelInfo = ChannelList.FirstOrDefault(a => a.ChanIndex == idx);
            if (channelInfo != null)
            {
                channelInfo.Name = name;
            }
        }
        public void Clear()
        {
            ChannelList.Clear();
            Count = 0;
        }
    }
}
