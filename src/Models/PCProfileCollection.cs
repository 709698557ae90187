using System;
using System.Collections;
using System.IO;

namespace TESVSFU.Models
{
    /// <summary>
    /// Collection of the player profiles of a game
    /// </summary>
    public class PCProfileCollection : CollectionBase
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// 
        /// nothing to declare here
        /// </summary>
        public PCProfileCollection()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Provides read only access to the folder holding one folder per profile
        /// </summary>
        public string BaseDirectory
        {
            get { return Storage.ProfilesLocation; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a new PCProfile to the List
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int Add(PCProfile item)
        {
            return List.Add(item);
        }

        /// <summary>
        /// Replaces the contents with one PCProfile per folder in BaseDirectory
        /// </summary>
        public void Fill()
        {
            Clear();

            // A missing folder lists no profiles; Utilities.GetProfilesList then prompts for it.
            if (Directory.Exists(BaseDirectory))
            {
                foreach (DirectoryInfo profile in new DirectoryInfo(BaseDirectory).GetDirectories())
                {
                    Add(new PCProfile(profile.Name));
                }
            }
        }

        #endregion
    }
}
