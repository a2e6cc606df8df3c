using System;
using System.Collections.Generic;
using System.Linq;

namespace WelleVo.Converter
{
    /// <summary>
    /// Reusable pool for creating expensive items and reusing them instead of the garbage collection
    /// </summary>
    /// <typeparam name="T">Type of item</typeparam>
    public class Pool<T>
    {
        /// <summary>
        /// A value of zero or less keeps the pool always empty.
        /// </summary>
        private readonly int _maxSize;
        private readonly Func<T> _creator;
        private readonly Action<T> _eraser;
        private readonly object _locker = new object();
        private Stack<T> _pool = new Stack<T>();

        /// <summary>
        /// Initializes a new instance of the <see cref="Pool{T}"/> class.
        /// </summary>
        /// <param name="maxSize">Maximum number of items to save in pool</param>
        /// <param name="creator">Function to create new object</param>
        /// <param name="eraser">Action to erase/prepare item to reuse</param>
        public Pool(int maxSize, Func<T> creator, Action<T> eraser)
        {
            _maxSize = maxSize;
            _creator = creator;
            _eraser = eraser;
        }

        /// <summary>
        /// Gets an item from the pool or creates a new one if the pool is empty
        /// </summary>
        /// <returns>New item</returns>
        public T Get()
        {
            // Only the pop is locked; _creator runs outside the lock so slow construction does not
            // block other threads.
            lock(_locker)
                if (_pool.Count > 0)
                    return _pool.Pop();
            return _creator();
        }

        /// <summary>
        /// Releases the item to the pool
        /// </summary>
        /// <param name="item">Item to release</param>
        public void Release(T item)
        {
            // Items beyond _maxSize are dropped without calling _eraser, so they are left for the
            // garbage collector in whatever state they were in.
            lock (_locker)
                if (_pool.Count < _maxSize)
                {
                    // Erasing happens on release, not on Get, so pooled items are always already
                    // prepared.
                    _eraser(item);
                    _pool.Push(item);
                }
        }

        /// <summary>
        /// Releases multiple items.
        /// </summary>
        /// <param name="items">Items.</param>
        public void Release(IEnumerable<T> items)
        {
            // The lock covers the whole loop, so the free slot count read by Take stays valid
            // while pushing; items past the free capacity are left alone and never erased.
            lock (_locker)
                foreach (var item in items.Take(_maxSize - _pool.Count))
                {
                    _eraser(item);
                    _pool.Push(item);
                }
        }

        /// <summary>
        /// Clears whole pool
        /// </summary>
        internal void Clear()
        {
            lock(_locker)
                _pool.Clear();
        }
    }
}
