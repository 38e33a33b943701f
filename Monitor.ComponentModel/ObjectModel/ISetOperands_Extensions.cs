/*
 * Derives the symmetric difference from union, intersection and difference: for {1,2,3} and
 * {2,3,4}, the union {1,2,3,4} minus the intersection {2,3} gives {1,4}.
 */
using System.Linq;

namespace Monitor.ComponentModel.ObjectModel
{
    public static class ISetOperands_Extensions
    {
        public static TResultElement Xor<TResultElement, TSetOperand>(this ISetOperands<TResultElement, TSetOperand> anOperand, TSetOperand toXorWith)
            where TResultElement : ISetOperands<TResultElement, TSetOperand>, TSetOperand
        {
            var sum   = anOperand.Union(toXorWith);
            var prod  = anOperand.Intersection(toXorWith);
            return sum.Difference(prod);
        }
    }
}
