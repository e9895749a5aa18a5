/*
 * Holds the backing storage behind OneBasedArray's one-based positions.
 */
namespace MaximumElement
{
    public sealed partial class OneBasedArray
    {
        private readonly int[] ZeroBasedArray;
    }
}
