/*
 * Holds a list of pairs that link a related Revit element to an inserted element; pairs can be
 * added whole or built from two elements, and Delete removes a pair by matching the inserted
 * element's UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace WelroVo.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            // Routes through the other overload so the null-list guard applies here too.
            AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field, so it may have been set to null from outside.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {

            if (Items != null)
            {
                foreach (var item in Items)
                {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        // Only the first match is removed; the break is required because
                        // continuing a foreach after changing the list throws
                        // InvalidOperationException.
                        Items.Remove(item);
                        break;
                    }

                }
            }

        }
    }
}
