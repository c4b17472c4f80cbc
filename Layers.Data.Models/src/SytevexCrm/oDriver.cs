using Soltetia.Linq;
using System;

namespace Layers.Data.Models.SytevexCrm
{
    /// <summary>
    /// 备用司机，为了上海保税发货用。
    /// </summary>
    public class oDriver : IUnique
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Org编号
        /// </summary>
        public string OrgID { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCard { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 手机号2
        /// </summary>
        public string Mobile2 { get; set; }

        /// <summary>
        /// 海关编码
        /// </summary>
        public string CustomsCode { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardCode { get; set; }

        /// <summary>
        /// 港区编号
        /// </summary>
        public string PortCode { get; set; }

        /// <summary>
        /// LBPassword
        /// </summary>
        public string LBPassword { get; set; }

        /// <summary>
        /// IsChcd
        /// </summary>
        public bool IsChcd { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 录入人编号
        /// </summary>
        public string CreatorID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }
    }
}
