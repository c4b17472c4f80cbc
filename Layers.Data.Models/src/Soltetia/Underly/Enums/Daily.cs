namespace Soltetia.Underly.Enums.Daily
{
    /// <summary>
    /// State of a daily-work record.
    /// </summary>
    public enum DataStatus
    {
    }

    /// <summary>
    /// Kind of a work report.
    /// </summary>
    public enum WorkReportType
    {
    }

    /// <summary>
    /// Kind of a task.
    /// </summary>
    public enum TaskType
    {
    }

    /// <summary>
    /// Level of a task.
    /// </summary>
    public enum Level
    {
    }

    /// <summary>
    /// Kind of a trace record.
    /// </summary>
    public enum TraceRecordType
    {
    }

    /// <summary>
    /// Kind of a sample.
    /// </summary>
    public enum SampleType
    {
    }

    /// <summary>
    /// Result of a PM review.
    /// </summary>
    public enum PmResult
    {
    }

    /// <summary>
    /// State of an item.
    /// </summary>
    public enum ItemStatus
    {
    }

    /// <summary>
    /// Category of a file.
    /// </summary>
    public enum FileCatetoryType
    {
    }

    /// <summary>
    /// Kind of a daily-work file.
    /// </summary>
    public enum DailyFileType
    {
    }
}
