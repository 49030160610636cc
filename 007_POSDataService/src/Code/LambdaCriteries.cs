/*
 * Joins any number of conditions on T into one predicate expression. Add stores them in order;
 * GetFinalLambdaExpression_AND moves each one onto a shared parameter and chains them with
 * AndAlso, left to right.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace POS.DataService.Code
{
    /// <summary>Collects conditions on T and joins them into one lambda.</summary>
    public class LambdaCriteries<T>
    {
        private readonly List<Expression<Func<T, bool>>> _criteries = new List<Expression<Func<T, bool>>>();

        public void Add(Expression<Func<T, bool>> criteria)
        {
            _criteries.Add(criteria);
        }

        /// <summary>All conditions joined with AND (a lambda that is always true when there is none).</summary>
        public Expression<Func<T, bool>> GetFinalLambdaExpression_AND()
        {
            var parameter = Expression.Parameter(typeof(T), "p");
            Expression body = null;
            foreach (var criteria in _criteries)
            {
                // Each condition has its own parameter: x => x.A > 1 and y => y.B become p => p.A
                // > 1 && p.B. If the parameters were not replaced, the body would use parameters
                // that the final lambda does not declare.
                var part = new ParameterReplacer(criteria.Parameters[0], parameter).Visit(criteria.Body);
                body = body == null ? part : Expression.AndAlso(body, part);
            }
            // With no conditions body is still null, giving p => true.
            return Expression.Lambda<Func<T, bool>>(body ?? Expression.Constant(true), parameter);
        }

        private class ParameterReplacer : ExpressionVisitor
        {
            private readonly ParameterExpression _from;
            private readonly ParameterExpression _to;

            public ParameterReplacer(ParameterExpression from, ParameterExpression to)
            {
                _from = from;
                _to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == _from ? _to : base.VisitParameter(node);
            }
        }
    }
}
