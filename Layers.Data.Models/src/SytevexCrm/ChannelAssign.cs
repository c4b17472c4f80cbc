/*
 * Pairs a named channel with an assistant and a purchaser, with creation and modification times,
 * mapped to ChannelAssigns.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexCrm
{
    [Table("ChannelAssigns")]
    public class ChannelAssign : Soltetia.Linq.IUnique, Soltetia.Linq.IUnique<string>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 助销员
        /// </summary>
        public string AssistantID { get; set; }
        /// <summary>
        /// 采购员
        /// </summary>
        public string PurchaserID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
    }
}
