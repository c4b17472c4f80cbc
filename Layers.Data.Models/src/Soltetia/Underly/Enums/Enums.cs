namespace Soltetia.Underly.Enums
{
    /// <summary>
    /// State of a design.
    /// </summary>
    public enum DesignStatus
    {
    }

    /// <summary>
    /// State of an uploaded file.
    /// </summary>
    public enum PcFileStatus
    {
    }
}
