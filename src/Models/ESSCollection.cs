using System;
using System.Collections;

namespace TESVSFU.Models
{
    /// <summary>
    /// Collection of ESS save files
    /// </summary>
    public class ESSCollection : CollectionBase
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// 
        /// nothing to declare here
        /// </summary>
        public ESSCollection()
        {
        }
        #endregion
    }
}
