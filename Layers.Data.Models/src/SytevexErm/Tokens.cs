using Soltetia.Linq;
using Soltetia.Underly;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Layers.Data.Models.SytevexErm
{
    /// <summary>
    /// ExpiresDate is non-nullable, so every stored token carries an expiry. CreateDate also serves
    /// as the last-use time, per its comment.
    /// </summary>
    [Table("Tokens")]
    /// <summary>
    /// 管理员认证表，用户获取token后保留记录
    /// </summary>
    public class Tokens : IUnique<String>
    {
        public String ID { get; set; }
        /// <summary>
        /// Stored as an integer by default. Renumbering TokenType members would misread existing
        /// rows.
        /// </summary>
        public TokenType Type { get; set; }
        /// <summary>
        /// 管理员ID
        /// </summary>
        public String AdminID { get; set; }
        /// <summary>
        /// token值
        /// </summary>
        public String Token { get; set; }
        /// <summary>
        /// 创建时间（最后使用时间）
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 过期时间
        /// </summary>
        public DateTime ExpiresDate { get; set; }
    }

}
