using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;

using TESVSFU;

namespace TESVSFU.Models
{
    /// <summary>
    /// Collection of RichTextBox controls
    /// </summary>
    public class RichTextBoxCollection : CollectionBase
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// 
        /// nothing to declare here
        /// </summary>
        public RichTextBoxCollection()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns a RichTextBox by its List index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public RichTextBox this[int index]
        {
            get { return (RichTextBox)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Gets the index of this RichTextBox entry in the List
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int IndexOf(RichTextBox item)
        {
            return (List.IndexOf(item));
        }

        /// <summary>
        /// Adds a new RichTextBox to the List
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int Add(RichTextBox item)
        {
            return List.Add(item);
        }

        /// <summary>
        /// Removes a RichTextBox from the List
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public void Remove(RichTextBox item)
        {
            // InnerList bypasses CollectionBase's OnRemove and OnValidate hooks, unlike the other
            // members that go through List.
            InnerList.Remove(item);
        }

        /// <summary>
        /// Transfers this container to an existing array
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        public void CopyTo(Array array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Adds all entries of another container to this container
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public void AddRange(RichTextBoxCollection collection)
        {
            // Passing this same collection would never end, because Count grows with each Add.
            for (int i = 0; i < collection.Count; i++)
            {
                List.Add(collection[i]);
            }
        }

        /// <summary>
        /// Adds all entries of an array to this container
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public void AddRange(RichTextBox[] collection)
        {
            // A null array throws; null entries are added as they are.
            foreach (RichTextBox item in collection)
            {
                List.Add(item);
            }
        }

        /// <summary>
        /// Checks if a RichTextBox is present in the container
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Contains(RichTextBox item)
        {
            return List.Contains(item);
        }

        /// <summary>
        /// Insert a RichTextBox into the list
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        public void Insert(int index, RichTextBox item)
        {
            List.Insert(index, item);
        }

        #endregion
    }
}
