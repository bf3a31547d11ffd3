/*
 * The writing counterpart of BinReader, exposing the 7-bit integer encoder and writing short, int
 * and long in network byte order.
 */
using System.IO;
using System.Net;

namespace DRADEREX.Common
{
    public class BinWriter : BinaryWriter
    {
        public BinWriter(Stream output)
            : base(output)
        { }

        public new void Write7BitEncodedInt(int value)
        {
            base.Write7BitEncodedInt(value);
        }

        public void WriteN(short v)
        {
            // HostToNetworkOrder returns a short here, so the Write(short) overload is chosen and
            // exactly two bytes are written.
            Write(IPAddress.HostToNetworkOrder(v));
        }

        public void WriteN(int v)
        {
            Write(IPAddress.HostToNetworkOrder(v));
        }

        public void WriteN(long v)
        {
            Write(IPAddress.HostToNetworkOrder(v));
        }
    }
}
