using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Prilavel
{
    /// <summary>
    /// Maps SupplierData_Prilavel. Apart from ShortName, it has the same three sync columns as
    /// ClientData.
    /// </summary>
    [Table("SupplierData_Prilavel")]
    public class SupplierData
    {
        #region Props 
        public string ShortName { get; set; }

        public bool Sync { get; set; }

        /// <summary>
        /// Nullable, so a row that was never synced can carry no date.
        /// </summary>
        public DateTime? SyncDate { get; set; }

        public string SyncResult { get; set; }
        #endregion
    }
}
