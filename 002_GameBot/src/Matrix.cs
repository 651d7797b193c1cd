/*
 * Extension method that returns every tuple taking one item from each input sequence, in input
 * order.
 */
using System.Collections.Generic;
using System.Linq;

namespace GameBot
{
    public static class Matrix
    {
        public static IEnumerable<IEnumerable<T>> CartesianProduct<T>(this IEnumerable<IEnumerable<T>> sequences)
        {
            IEnumerable<IEnumerable<T>> emptyProduct = new[] { Enumerable.Empty<T>() };

            // Empty input yields one empty tuple; any empty sequence yields none.
            return sequences.Aggregate(emptyProduct, (accumulator, sequence) => from acc in accumulator from item in sequence select acc.Concat(new[] { item }));
        }
    }
}
