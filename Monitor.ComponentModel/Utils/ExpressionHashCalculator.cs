/*
 * Computes a structural hash of an expression tree by walking it with a visitor that feeds an
 * Fnv1AHash. Each non-null node adds its node type and type name; constants, members and called
 * methods add more. GetHash starts from a fresh hash and appends the node count. The Expression
 * extension folds a tree into the caller's hash without the count.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Monitor.ComponentModel.Utils
{
    public static class ExpressionHashCalculator
    {
        public static ulong GetHash(Expression expr)
        {
            var visitor = new NodeVisitor();
            visitor.Visit(expr);
            return visitor.GetHashValue();
        }

        public static void Expression(this Fnv1AHash hash, Expression expr)
        {
            var visitor = new NodeVisitor(hash);
            visitor.Visit(expr);
        }


        private class NodeVisitor : ExpressionVisitor
        {
            private readonly Fnv1AHash hash;
            private int nodeCount;
            private ulong? final;

            public NodeVisitor(Fnv1AHash hash = null)
            {
                this.hash = hash ?? new Fnv1AHash();
                this.nodeCount = 0;
            }

            public override Expression Visit(Expression node)
            {
                Process(node);
                return base.Visit(node);
            }

            private void Process(Expression node)
            {
                if (node != null)
                {
                    hash.Process((byte)node.NodeType);
                    // Uses Type.Name without namespace or generic arguments, e.g. List<int> and
                    // List<string> both add "List`1".
                    hash.Process(node.Type.Name);
                    nodeCount++;
                }
            }

            protected override Expression VisitConstant(ConstantExpression node)
            {
                if (node.Value != null)
                {
                    // A constant adds its own GetHashCode value; a null constant adds only its
                    // node type and type name.
                    hash.Process(node.Value.GetHashCode());
                }
                return base.VisitConstant(node);
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                Process(node.Member);
                return base.VisitMember(node);
            }

            protected override MemberAssignment VisitMemberAssignment(MemberAssignment node)
            {
                Process(node.Member);
                return base.VisitMemberAssignment(node);
            }

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                // Type is a MemberInfo, so each generic argument goes through Process(MemberInfo)
                // and adds its name, e.g. Select<int> adds "Select" then "Int32".
                Process(node.Method);
                if (node.Method.IsGenericMethod)
                {
                    var generics = node.Method.GetGenericArguments();
                    foreach (Type generic in generics)
                    {
                        Process(generic);
                    }
                }
                return base.VisitMethodCall(node);
            }

            private void Process(MemberInfo mi)
            {
                hash.Process(mi.Name);
            }

            /// <summary>
            /// Appends the node count once and caches the result, so later calls return the same
            /// value.
            /// </summary>
            public ulong GetHashValue()
            {
                if (final == null)
                {
                    hash.Process(nodeCount);
                    final = hash.CurrentHash;
                }

                return final.Value;
            }
        }



    }
}
