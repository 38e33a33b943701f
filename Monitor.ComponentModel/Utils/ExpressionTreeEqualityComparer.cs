/*
 * Compares expression trees by structure rather than reference. ExpressionComparer holds one tree
 * and visits the other tree once. The override for that node's kind casts the held tree to the
 * same kind and compares their parts. Child nodes are compared through new comparers, and argument
 * and parameter lists through ExpressionCollectionComparer. The outcome is stored in equals.
 * GetHashCode reuses ExpressionHashCalculator.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Monitor.ComponentModel.Utils;

public class ExpressionTreeEqualityComparer : IEqualityComparer<Expression>
{
    public bool Equals(Expression x, Expression y)
    {
        // A fresh ExpressionComparer per call keeps this comparer free of state between calls.
        return new ExpressionComparer(x).Equals(y);
    }

    public int GetHashCode(Expression obj)
    {
        // The 64-bit hash is cast to int in an unchecked context, keeping its low 32 bits.
        return (int)ExpressionHashCalculator.GetHash(obj);
    }

    public class ExpressionCollectionComparer : ExpressionVisitor, IEquatable<IEnumerable<Expression>>
    {
        private readonly IEnumerable<Expression> expressions;

        public ExpressionCollectionComparer(IEnumerable<Expression> expressions)
        {
            this.expressions = expressions;
        }

        public bool Equals(IEnumerable<Expression> other)
        {
            var l = expressions.GetEnumerator();
            var r = other.GetEnumerator();
            bool hasLeft;
            bool hasRight;
            // The non-short-circuit & advances both enumerators on every pass, so afterwards
            // hasLeft and hasRight show which list ran out; e.g. lists of 2 and 3 items end with
            // hasLeft false and hasRight true, giving false.
            while ((hasLeft = l.MoveNext()) & (hasRight = r.MoveNext()))
            {
                if (!Compare(l.Current, r.Current))
                {
                    return false;
                }
            }
            if (!hasLeft && !hasRight)
            {
                return true;
            }

            return false;
        }

        private bool Compare(Expression a, Expression b)
        {
            return new ExpressionComparer(a).Equals(b);
        }
    }

    public class ExpressionComparer : ExpressionVisitor, IEquatable<Expression>
    {
        private readonly Expression expr;
        /// <summary>
        /// Set by whichever Visit override handles the other tree's node kind; stays null when none
        /// does.
        /// </summary>
        private bool? equals;

        public ExpressionComparer(Expression expr)
        {
            this.expr = expr;
        }

        public bool Equals(Expression other)
        {
            // Two null trees are equal; node kind and type are checked before visiting, so the
            // overrides meet same-kind nodes.
            if (expr == null && other == null)
            {
                return true;
            }
            if (expr.NodeType != other.NodeType)
            {
                return false;
            }
            if (expr.Type != other.Type)
            {
                return false;
            }

            Visit(other);

            if (equals.HasValue)
            {
                return equals.Value;
            }

            // Reached when no override set equals, as for node kinds none of them handles.
            throw new NotImplementedException($"Expressions of type {expr.NodeType} is not supported");
        }

        private bool EqualsNodeType(Expression node) => expr.NodeType == node.NodeType;

        /// <summary>
        /// No override calls its base method, so visiting stops at the top node, and children are
        /// compared by new comparers instead.
        /// </summary>
        protected override Expression VisitConstant(ConstantExpression node)
        {
            var ce = expr as ConstantExpression;
            if (ce == null)
            {
                return node;
            }
            // Both null is equal and null only in expr is unequal; null only in node reaches
            // ce.Value.Equals(null), which is false for ordinary types.
            if (ce.Value == null && node.Value == null)
            {
                equals = true;
            }
            else if (ce.Value == null)
            {
                equals = false;
            }
            else
            {
                equals = EqualsNodeType(node) && ce.Value.Equals(node.Value);
            }
            return null;
        }

        protected override Expression VisitParameter(ParameterExpression node)
        {
            var pe = expr as ParameterExpression;
            if (pe == null)
            {
                return node;
            }
            // Parameters match by name and type, not identity, so two separately built x => x
            // compare equal, while y => y differs.
            equals = EqualsNodeType(node) && pe.Name == node.Name && pe.Type == node.Type;
            return null;
        }

        protected override Expression VisitUnary(UnaryExpression node)
        {
            var ue = expr as UnaryExpression;
            if (ue == null)
            {
                return node;
            }
            equals = EqualsNodeType(node) && ue.Method == node.Method && new ExpressionComparer(ue.Operand).Equals(node.Operand);
            return null;
        }

        protected override Expression VisitBinary(BinaryExpression node)
        {
            var be = expr as BinaryExpression;
            if (be == null)
            {
                return node;
            }
            // Operands are compared in order, so a + b and b + a differ.
            equals = EqualsNodeType(node)
                && new ExpressionComparer(be.Left).Equals(node.Left)
                && new ExpressionComparer(be.Right).Equals(node.Right);
            return null;
        }

        protected override Expression VisitConditional(ConditionalExpression node)
        {
            var ce = expr as ConditionalExpression;
            if (ce == null)
            {
                return node;
            }
            equals = new ExpressionComparer(ce.Test).Equals(node.Test)
                && new ExpressionComparer(ce.IfTrue).Equals(node.IfTrue)
                && new ExpressionComparer(ce.IfFalse).Equals(node.IfFalse);
            return null;
        }

        protected override Expression VisitMember(MemberExpression node)
        {
            var me = expr as MemberExpression;
            if (me == null)
            {
                return node;
            }
            var memberExpression = node.Expression;
            var nodeMemberInfo = node.Member;
            // For a static member both Expression values are null, which the null-null case in
            // Equals accepts.
            equals = me.Member.Equals(nodeMemberInfo)
                 && new ExpressionComparer(me.Expression).Equals(memberExpression);
            return null;
        }

        protected override Expression VisitInvocation(InvocationExpression node)
        {
            var ie = expr as InvocationExpression;
            if (ie == null)
            {
                return node;
            }
            equals = EqualsNodeType(node)
                 && new ExpressionCollectionComparer(ie.Arguments).Equals(node.Arguments)
                 && new ExpressionComparer(ie.Expression).Equals(node.Expression);
            return null;
        }

        protected override Expression VisitLambda<TA>(Expression<TA> node)
        {
            var le = expr as LambdaExpression;
            if (le == null)
            {
                return node;
            }
            // Parameter lists must match in length and, by VisitParameter's name-and-type rule, in
            // each position before the bodies are compared.
            equals = new ExpressionCollectionComparer(le.Parameters).Equals(node.Parameters)
                && new ExpressionComparer(le.Body).Equals(node.Body);
            return null;
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            var mce = expr as MethodCallExpression;
            if (mce == null)
            {
                return node;
            }
            equals = new ExpressionCollectionComparer(mce.Arguments).Equals(node.Arguments)
                   && mce.Method.Equals(node.Method)
                   && new ExpressionComparer(mce.Object).Equals(node.Object);
            return null;
        }

        /// <summary>
        /// Equals has already matched node kind and type, so any two default expressions of one
        /// type count as equal.
        /// </summary>
        protected override Expression VisitDefault(DefaultExpression node)
        {
            equals = true;
            return null;
        }

        protected override Expression VisitNew(NewExpression node)
        {
            var ne = expr as NewExpression;
            if (ne == null)
            {
                return node;
            }
            equals = new ExpressionCollectionComparer(ne.Arguments).Equals(node.Arguments) && ne.Constructor == node.Constructor;
            return null;
        }
    }
}
