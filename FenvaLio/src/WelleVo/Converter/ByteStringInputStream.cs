using System;
using System.IO;
using System.Runtime.InteropServices;
using Google.Protobuf;

namespace WelleVo.Converter
{
    /// <summary>
    /// A read-only stream over the bytes of a ByteString, sharing its array where the ByteString
    /// is backed by one.
    /// </summary>
    internal sealed class ByteStringInputStream : MemoryStream
    {
        public ByteStringInputStream(ByteString bytes) : this(GetSegment(bytes))
        {
        }

        private ByteStringInputStream(ArraySegment<byte> segment) : base(segment.Array, segment.Offset, segment.Count, false)
        {
        }

        private static ArraySegment<byte> GetSegment(ByteString bytes)
        {
            return MemoryMarshal.TryGetArray(bytes.Memory, out var segment) ? segment : new ArraySegment<byte>(bytes.ToByteArray());
        }
    }
}
