namespace WelroVo.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{

    /// <summary>
    /// This holder does no validation, so any mark or sort id may be null until a caller sets it.
    /// </summary>
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }

        // New Sortable Mark For Representing.
        public string SortMarkId { get; set; }
        // Last SortMarkId, To Find Order Custom.
        public string LastSortMarkId { get; set; }

        // SortMarkId Based On Revit. //
        public string CalculatedSortMarkId { get; set; }
        // Last CalculatedSortMarkId, To Find Order Custom.
        public string LastCalculatedSortMarkId { get; set; }


        public override string ToString()
        {
            // Null properties show as empty text after their labels, because string interpolation
            // writes nothing for null.
            return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }



    }
}
