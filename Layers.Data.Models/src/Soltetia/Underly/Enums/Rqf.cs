namespace Soltetia.Underly.Enums.Rqf
{
    /// <summary>
    /// State of an inquiry.
    /// </summary>
    public enum InquiryStatus
    {
    }

    /// <summary>
    /// Nature of an inquiry.
    /// </summary>
    public enum InquiryNature
    {
    }

    /// <summary>
    /// Where a quote comes from.
    /// </summary>
    public enum QuoteSource
    {
    }

    /// <summary>
    /// Where an inquiry comes from.
    /// </summary>
    public enum InquirySource
    {
    }

    /// <summary>
    /// State of an inquiry BOM.
    /// </summary>
    public enum InquiryBomStatus
    {
    }

    /// <summary>
    /// Kind of an approval.
    /// </summary>
    public enum ApprType
    {
    }
}
