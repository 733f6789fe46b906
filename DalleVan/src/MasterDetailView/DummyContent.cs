using System.Collections.Generic;

namespace DalleVan.MasterDetailView
{
    /**
 * Helper class for providing sample content through Master-Detail Views.
 */
    class DummyContent
    {
        /**
     * An array of sample (dummy) items.
     */
        public static List<DummyItem> ITEMS = new List<DummyItem>();

        /**
     * A map of sample (dummy) items, by ID.
     */
        public static Dictionary<string, DummyItem> ITEM_MAP = new Dictionary<string, DummyItem>();

        // Fills the sample items
        static DummyContent()
        {
            // Ids run from "1" to "24", with the matching text "Item 1" to "Item 24".
            for (var i = 1; i <= 24; i++)
                AddItem(new DummyItem(i.ToString(), "Item " + i));
        }

        /// <summary>
        /// Keeps the list and the map in step; a repeated id would add a second list entry but
        /// replace the earlier map entry.
        /// </summary>
        private static void AddItem(DummyItem item)
        {
            ITEMS.Add(item);
            ITEM_MAP[item.id] = item;
        }

        /**
     * A dummy item representing a piece of content.
     */
        public class DummyItem
        {
            public string id;
            public string content;

            public DummyItem(string id, string content)
            {
                this.id = id;
                this.content = content;
            }

            // Returns the content of the dummy object
            public override string ToString()
            {
                return content;
            }
        }
    }
}
