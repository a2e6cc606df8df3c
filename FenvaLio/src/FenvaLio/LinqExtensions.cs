/*
 * Adds left outer joins for IQueryable and IEnumerable, built from GroupJoin and then SelectMany
 * over DefaultIfEmpty. A left item with no match still yields one result, with the right value set
 * to its default. The queryable overload rewrites the result selector into an expression over the
 * grouped pair, so the query can still be translated by its provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace FenvaLio
{
	public static class LinqExtensions
	{
		public static IQueryable<TOut> LeftJoin<TInputLeft, TInputRight, TKey, TOut>(this IQueryable<TInputLeft> self, IQueryable<TInputRight> right, Expression<Func<TInputLeft, TKey>> leftKeySelector, Expression<Func<TInputRight, TKey>> rightKeySelector, Expression<Func<TInputLeft, TInputRight, TOut>> result)
		{
			var groups = self.GroupJoin(right, leftKeySelector, rightKeySelector, (l, tl_j) => new { l, tl_j });
			// Each match gives one row, and no match gives one row with a default right value. For
			// example, left keys {1,2} and right keys {1,1} give two rows for 1 and one row for 2.
			return groups.SelectMany(a => a.tl_j.DefaultIfEmpty(), ResultOnGroup(groups, result));
		}

		/// <summary>
		/// The result selector with a group's left item in place of its first parameter, so that the
		/// query holds the selectors' own expressions, which a provider can translate, and no delegate call.
		/// </summary>
		private static Expression<Func<TGroup, TInputRight, TOut>> ResultOnGroup<TGroup, TInputLeft, TInputRight, TOut>(IQueryable<TGroup> groups, Expression<Func<TInputLeft, TInputRight, TOut>> result)
		{
			// TGroup is the anonymous type built on the line above, inferred from the groups
			// argument, which is passed only for that type.
			var group = Expression.Parameter(typeof(TGroup), "a");
			// "l" must match the anonymous member name used in the GroupJoin projection.
			var body = new ParameterReplacer(result.Parameters[0], Expression.Property(group, "l")).Visit(result.Body);
			// The original right parameter is kept, so the body's references to it stay bound.
			return Expression.Lambda<Func<TGroup, TInputRight, TOut>>(body, group, result.Parameters[1]);
		}

		private sealed class ParameterReplacer : ExpressionVisitor
		{
			private readonly ParameterExpression _parameter;
			private readonly Expression _replacement;

			public ParameterReplacer(ParameterExpression parameter, Expression replacement)
			{
				_parameter = parameter;
				_replacement = replacement;
			}

			/// <summary>
			/// Matches by reference, so only the selector's own left parameter is swapped.
			/// </summary>
			protected override Expression VisitParameter(ParameterExpression node) => node == _parameter ? _replacement : node;
		}

		/// <summary>
		/// In-memory overload that simply invokes the delegates and needs no expression rewriting.
		/// </summary>
		public static IEnumerable<TOut> LeftJoin<TInputLeft, TInputRight, TKey, TOut>(this IEnumerable<TInputLeft> self, IEnumerable<TInputRight> right, Func<TInputLeft, TKey> leftKeySelector, Func<TInputRight, TKey> rightKeySelector, Func<TInputLeft, TInputRight, TOut> result) =>
			self.GroupJoin(right, (l) => leftKeySelector(l), (r) => rightKeySelector(r), (l, tl_j) => new { l, tl_j }).SelectMany(a => a.tl_j.DefaultIfEmpty(), (a, j) => result.Invoke(a.l, j));
	}
}
