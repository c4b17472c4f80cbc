/*
 * Ties an admin key to a creation time; CreateDate is a non-nullable DateTime, so if it is never
 * set it reads DateTime.MinValue rather than null.
 */
using System;
using Soltetia.Linq;

namespace Layers.Data.Models.BvTester
{
    public class Logs_Admins : IUnique
    {
        /// <summary>
        /// 主键 ID 。
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 以哪个身份登录的？
        /// </summary>
        public string AdminID { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
