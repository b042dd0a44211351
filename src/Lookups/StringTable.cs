/*
 * Maps fixed integer codes to strings, and one code to an integer, through two read-only
 * dictionaries that jr and jp index. An unknown code is not caught here, so the dictionary's
 * KeyNotFoundException reaches the caller.
 */
using System.Collections.Generic;

namespace Lookups
{
    /// <summary>
    /// Bang chuoi theo ma
    /// </summary>
    public static class StringTable
    {
        /// <summary>
        /// The table is built once, when the type is first used, and is never changed. Entries are
        /// stored exactly as written, including one with a {0} placeholder and several date-pattern
        /// texts.
        /// </summary>
        private static readonly Dictionary<int, string> values = new Dictionary<int, string>
        {
            { 1601, "Thời điểm cập nhật cuối {0}" },
            { 1724, "yyyy/MM_MMMM/dd MMMM yyyy" },
            { 1745, "M/" },
            { 1748, "MM/" },
            { 1751, "dd-MM-yyyy HH mm ss" },
            { 1768, ".txt" },
            { 2658, "Inserted.txt" },
            { 12424, "TachoMeterReader.App.Properties.Resources" },
            { 12431, "Banner" },
            { 12444, "Banner2" },
            { 12459, "legend" },
            { 12472, "marker" },
            { 12485, "transparentsquare" },
        };

        public static string jr(int id)
        {
            return values[id];
        }
    }

    /// <summary>
    /// Bang so theo ma
    /// </summary>
    public static class NumberTable
    {
        private static readonly Dictionary<int, int> values = new Dictionary<int, int>
        {
            { 1432, 0 },
        };

        public static int jp(int id)
        {
            return values[id];
        }
    }
}
