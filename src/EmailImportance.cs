/*
 * Names three importance levels with explicit numeric values.
 */
namespace PELDEBEX.Library.Chilkat
{
    public enum EmailImportance
    {
        /// <summary>
        /// The values skip 2 and 4, so casting either gives an unnamed value.
        /// </summary>
        High = 1,
        Normal = 3,
        Low = 5
    }
}
