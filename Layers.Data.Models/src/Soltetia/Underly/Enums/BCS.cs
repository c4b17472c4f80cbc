using Soltetia.Underly.Attributes;

namespace Soltetia.Underly.Enums.BCS
{
    /// <summary>
    /// State of a basic-data record.
    /// </summary>
    public enum BcsStatus
    {
        /// <summary>
        /// In use.
        /// </summary>
        [DescriptionAttribute("正常")]
        正常 = 200,
    }

    /// <summary>
    /// Kind of a category.
    /// </summary>
    public enum CategoryType
    {
        /// <summary>
        /// No kind.
        /// </summary>
        [DescriptionAttribute("无")]
        无 = 0,
    }

    /// <summary>
    /// Kind of a unit.
    /// </summary>
    public enum UnitType
    {
    }

    /// <summary>
    /// Kind of an exchange ratio.
    /// </summary>
    public enum ExchangeRatioType
    {
    }

    /// <summary>
    /// Kind of an argument value.
    /// </summary>
    public enum AValueType
    {
    }
}
