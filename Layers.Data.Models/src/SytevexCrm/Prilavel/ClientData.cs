using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm.Prilavel
{
    /// <summary>
    /// Maps ClientData_Prilavel. The Chinese property names are used as the column names, so
    /// renaming a property changes which column it reads.
    /// </summary>
    [Table("ClientData_Prilavel")]
    public class ClientData
    {
        #region Props 
        public string 客户编码 { get; set; }

        public string 客户名称 { get; set; }

        public string 纳税人识别号 { get; set; }

        public string 速检ID { get; set; }

        public string 分公司ID { get; set; }

        public string 员工ID { get; set; }

        /// <summary>
        /// Sync, SyncDate and SyncResult hold the sync record. SyncDate is nullable, so a row that
        /// was never synced can have no date.
        /// </summary>
        public bool Sync { get; set; }

        public DateTime? SyncDate { get; set; }

        public string SyncResult { get; set; }
        #endregion
    }
}
