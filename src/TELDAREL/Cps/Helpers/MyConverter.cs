/*
 * Gets a struct's bytes by marshaling it into a temporary unmanaged buffer and copying that buffer
 * back.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralmevik.TELDAREL.Cps.Helpers
{
    static class MyConverter
    {
        /// <summary>
        /// 按结构体的布局顺序返回其字节
        /// </summary>
        public static byte[] StructureToByte<T>(T structure) where T : struct
        {
            // Marshaled size, which follows StructLayout, so ChannelInfoStruct gives 30.
            int size = Marshal.SizeOf(typeof(T));
            byte[] bytes = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(structure, ptr, false);
                Marshal.Copy(ptr, bytes, 0, size);
            }
            finally
            {
                // Runs even when marshaling throws, so the buffer is always released.
                Marshal.FreeHGlobal(ptr);
            }
            return bytes;
        }
    }
}
