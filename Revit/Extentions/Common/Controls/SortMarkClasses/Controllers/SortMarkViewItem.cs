/*
 * Holds a current and new mark with four sort-mark id strings, all plain settable properties with
 * no checks.
 */
namespace TorteVia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }
        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }
        public string CalculatedSortMarkId { get; set; }
        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// Joins all six properties into one labelled line, where any null property shows as empty
        /// text; the two calculated ids are labelled "Index".
        /// </summary>
        public override string ToString()
        {
            return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
