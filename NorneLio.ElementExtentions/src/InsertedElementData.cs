/*
 * Keeps an in-memory list of pairs, each linking a related Revit element to an inserted element.
 * Both AddItem overloads end in the same append, which recreates the list if it was set to null.
 * Delete removes the first pair whose inserted element has the given UniqueId.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using NorneLio.ElementUtils;

using System.Collections.Generic;
using System.Linq;


namespace NorneLio.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {

        #region property

        /// <summary>
        /// iç listeyi döndürür
        /// </summary>
        public List<InsertedElementDataItem> Items;

        #endregion

        #region ctor

        public InsertedElementData()
        {
            this.Items = new List<InsertedElementDataItem>();
        }

        #endregion

        #region method

        /// <summary>
        /// temel veri öğesi için bir nesne oluşturur
        /// </summary>
        public InsertedElementDataItem AddItem(Element relatedElement, Element insertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();

            item.RelatedElement = relatedElement;
            item.InsertedElement = insertedElement;
            // Routing through the other overload means the null-list guard applies here too.
            this.AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field, so callers may have replaced it with null.
            if (this.Items == null)
            {
                this.Items = new List<InsertedElementDataItem>();
            }
            this.Items.Add(item);
        }


        /// <summary>
        ///  it is a basic one, It deletes from the item list
        /// </summary>
        public void Delete(Element inserted)
        {
            if (this.Items != null)
            {
                foreach (var item in this.Items)
                {
                    // Matching is by UniqueId, not by object reference.
                    if (item.InsertedElement.UniqueId == inserted.UniqueId)
                    {
                        this.Items.Remove(item);
                        // Leaving the loop right after Remove is required, because continuing a
                        // foreach over a modified List throws.
                        break;
                    }
                }
            }
        }
        #endregion



    }
}
