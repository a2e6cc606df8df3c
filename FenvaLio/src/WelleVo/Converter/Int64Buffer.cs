using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WelleVo.Converter
{
    /// <summary>
    /// A growing array of 64-bit items with a current position for reading and writing. In a
    /// stream each item takes 8 bytes in the machine's byte order.
    /// </summary>
    public sealed class Int64Buffer : IDisposable
    {
        private long[] _items;
        private int _length;
        private int _position;

        public Int64Buffer()
        {
            _items = new long[1024];
        }

        /// <summary>
        /// Reads the stream to its end; the position is left at the first item.
        /// </summary>
        public Int64Buffer(Stream stream)
        {
            var bytes = new MemoryStream();
            stream.CopyTo(bytes);
            if (bytes.Length % 8 != 0)
                throw new InvalidDataException("Item stream length is not a multiple of 8: " + bytes.Length);
            _items = new long[bytes.Length / 8];
            Buffer.BlockCopy(bytes.GetBuffer(), 0, _items, 0, (int)bytes.Length);
            _length = _items.Length;
        }

        /// <summary>
        /// Shortening also pulls the position back to the new end; lengthening adds zero items.
        /// </summary>
        public int Length
        {
            get => _length;
            set
            {
                EnsureCapacity(value);
                if (value > _length)
                    Array.Clear(_items, _length, value - _length);
                _length = value;
                if (_position > value)
                    _position = value;
            }
        }

        public int Position
        {
            get => _position;
            set
            {
                if (value < 0 || value > _length)
                    throw new ArgumentOutOfRangeException(nameof(value));
                _position = value;
            }
        }

        public long this[int index]
        {
            get => _items[CheckIndex(index)];
            set => _items[CheckIndex(index)] = value;
        }

        public long Read()
        {
            if (_position >= _length)
                throw new EndOfStreamException();
            return _items[_position++];
        }

        public void Write(long value)
        {
            EnsureCapacity(_position + 1);
            _items[_position++] = value;
            if (_position > _length)
                _length = _position;
        }

        public IEnumerable<long> GetItems()
        {
            return _items.Take(_length);
        }

        public void CopyTo(Stream stream)
        {
            var bytes = new byte[_length * 8];
            Buffer.BlockCopy(_items, 0, bytes, 0, bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            _items = null;
            _length = _position = 0;
        }

        private int CheckIndex(int index)
        {
            if ((uint)index >= (uint)_length)
                throw new IndexOutOfRangeException();
            return index;
        }

        private void EnsureCapacity(int size)
        {
            if (size > _items.Length)
                Array.Resize(ref _items, Math.Max(size, _items.Length * 2));
        }
    }
}
