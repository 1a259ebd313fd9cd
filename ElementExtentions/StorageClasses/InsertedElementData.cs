/*
 * Keeps pairs of a related Revit element and an inserted element; the element overload of AddItem
 * builds an item and hands it to the item overload, and Delete drops an entry by the inserted
 * element's UniqueId.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace TorteVia.ElementExtentions.StorageClasses {
    public class InsertedElementData {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData() {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement) {
            InsertedElementDataItem data = new InsertedElementDataItem();
            data.RelatedElement = RelatedElement;
            data.InsertedElement = InsertedElement;
            AddItem(data);
            return data;
        }
        /// <summary>
        /// Recreates the list if the public Items field was set to null.
        /// </summary>
        public void AddItem(InsertedElementDataItem item) {
            if (Items == null) {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }
        public void Delete(Element Inserted) {
            if (Items != null) {
                foreach (InsertedElementDataItem item in Items) {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId) {
                        // Returning right after Remove stops the foreach from advancing over the
                        // changed list, which would throw; only the first match is removed.
                        Items.Remove(item);
                        return;
                    }
                }
            }
        }
    }
}
