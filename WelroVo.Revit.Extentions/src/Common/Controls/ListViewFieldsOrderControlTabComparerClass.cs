/*
 * Records a list view item with its current and default positions and a check flag, translates
 * three fixed group names for non-English languages, and sorts records by default position.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ListViewItem = System.Windows.Forms.ListViewItem;


namespace WelroVo.Revit.Extentions.Common.Controls;


/// <summary>
/// Pairs an item with its current and default positions and a check flag; the fields are public and
/// can be changed after construction.
/// </summary>
public class ListViewFieldsOrderListClass
{
    public ListViewItem clone;
    public int currentIndex;
    public int defaultIndex;
    public bool check;

    public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
    {
        this.clone = clone;
        this.currentIndex = currentIndex;
        this.defaultIndex = defaultIndex;
        this.check = check;
    }
}




public class ListViewFieldsTranslation
{
    /// <summary>
    /// Returns the input unchanged when the language is "en" or the name is not one of the three
    /// listed; otherwise it calls GetString with a label key and a fallback text.
    /// </summary>
    public static string TranslateGroupField(string value)
    {
        if (Ac.Mui.Localization.Language == "en")
        {
            return value;
        }
        else
        {
            if (value == "Identity Data")
            {
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            }
            else if (value == "Other")
            {
                return Ac.Mui.Localization.GetString("labelOther", "Other.");
            }
            else if (value == "Graphics")
            {
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            }
            else
            {
                return value;
            }
        }
    }
}


public class ListViewItemSorterForDefaultIndexes : System.Collections.Generic.IComparer<ListViewFieldsOrderListClass>
{
    /// <summary>
    /// Orders records by defaultIndex, ascending: defaults 3 and 1 give a positive result, so the
    /// record with 1 sorts first.
    /// </summary>
    public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
    {
        return index1.defaultIndex.CompareTo(index2.defaultIndex);
    }
}
