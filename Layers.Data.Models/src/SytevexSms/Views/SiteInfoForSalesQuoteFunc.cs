/*
 * Result shape holding only a site ID, with no table mapping.
 */
namespace Layers.Data.Models.SytevexSms.Views
{
    /// <summary>
    /// 报价时获取客户信息-返回结果
    /// </summary>
    public class SiteInfoForSalesQuoteFunc
    {
        public string SiteID { get; set; }
    }
}
