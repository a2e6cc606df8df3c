/*
 * Grows a list's capacity, based on its element count rather than its current capacity, when that
 * count is below the requested minimum.
 */
using System;
using System.Collections.Generic;

namespace WelleVo.Converter
{
    public static class ListExtensions
    {
        public static void EnsureCapacity<T>(this List<T> self, int min)
        {
            if (self.Count >= min) return;
            int target = (self.Count == 0) ? 4 : self.Count * 2;
            if ((uint)target > 0x7FEFFFFF) target = 0x7FEFFFFF;
            // With Count 3 and min 10, doubling gives 6, so the capacity becomes 10.
            if (target < min) target = min;
            self.Capacity = target;
        }
    }
}
