using System;
using System.Collections.Generic;
using System.Linq;

namespace FenvaLio
{
	public static class LinqExtensions
	{
		/// <summary>
		/// Left outer join: a left item with n matches yields n results, and with none yields one
		/// result whose right value is default (null for reference types).
		/// </summary>
		public static IQueryable<TOut> LeftJoin<TInputLeft, TInputRight, TKey, TOut>(this IQueryable<TInputLeft> self, IQueryable<TInputRight> right, Func<TInputLeft, TKey> leftKeySelector, Func<TInputRight, TKey> rightKeySelector, Func<TInputLeft, TInputRight, TOut> result) =>
			self.GroupJoin(right, (l) => leftKeySelector(l), (r) => rightKeySelector(r), (l, tl_j) => new { l, tl_j }).SelectMany(a => a.tl_j.DefaultIfEmpty(), (a, j) => result.Invoke(a.l, j));

		/// <summary>
		/// Same join over in-memory sequences; results keep the order of the left sequence.
		/// </summary>
		public static IEnumerable<TOut> LeftJoin<TInputLeft, TInputRight, TKey, TOut>(this IEnumerable<TInputLeft> self, IEnumerable<TInputRight> right, Func<TInputLeft, TKey> leftKeySelector, Func<TInputRight, TKey> rightKeySelector, Func<TInputLeft, TInputRight, TOut> result) =>
			self.GroupJoin(right, (l) => leftKeySelector(l), (r) => rightKeySelector(r), (l, tl_j) => new { l, tl_j }).SelectMany(a => a.tl_j.DefaultIfEmpty(), (a, j) => result.Invoke(a.l, j));
	}
}
