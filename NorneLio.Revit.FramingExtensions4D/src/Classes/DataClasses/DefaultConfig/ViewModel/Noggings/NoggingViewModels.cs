using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses;
using NorneLio.Revit.FramingExtensions4D.Forms.RP;

namespace NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// The settings of one nogging row; rows are numbered from 0.
    /// </summary>
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        private static readonly string[] Numerals = { "I", "II", "III", "IV", "V", "VI", "VII", "VIII", "IX", "X" };

        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// " II" for index 1, " III" for index 2 and so on; the first row (index 0) gets no numeral.
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0 || index >= Numerals.Length)
                return "";
            return " " + Numerals[index];
        }
    }

    /// <summary>
    /// The settings of one block of noggings; blocks are numbered from 0 and captioned from 1.
    /// </summary>
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        public string GetIndexString() => " " + (Index + 1);
    }
}
