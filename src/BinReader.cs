/*
 * Extends BinaryReader to expose the protected 7-bit integer decoder and to read big-endian
 * (network order) integers converted to host order.
 */
using System.IO;
using System.Net;

namespace DRADEREX.Common
{
    public class BinReader : BinaryReader
    {
        public BinReader(Stream input)
            : base(input)
        { }

        /// <summary>
        /// The new keyword hides the protected base method so that any caller can use it.
        /// </summary>
        public new int Read7BitEncodedInt()
        {
            return base.Read7BitEncodedInt();
        }

        public short ReadNInt16()
        {
            return IPAddress.NetworkToHostOrder(base.ReadInt16());
        }

        public int ReadNInt32()
        {
            return IPAddress.NetworkToHostOrder(base.ReadInt32());
        }

        public long ReadNInt64()
        {
            return IPAddress.NetworkToHostOrder(base.ReadInt64());
        }
    }
}
