namespace eTaxGo.Core.Domain.Models;

/// <summary>
/// Count of documents per type per date part; DatePartValue is text, so it sorts as text, and Year
/// sits beside it for grouping.
/// </summary>
public class TransactionSummaryModel
{
    public int Count { get; set; }
    public string? DocumentType { get; set; }
    public string? DatePartValue { get; set; }
    public int Year { get; set; }
}

public class JobSummaryModel
{
    /// <summary>
    /// Grand total count; the other counts break it down by state, and no rule here makes them add
    /// up to it.
    /// </summary>
    public long TotalAmount { get; set; }

    /// <summary>
    /// Jobs that have been fullfiled from start to end of the job (still running, failed or scussed)
    /// </summary>
    public long TotalByTime { get; set; }

    /// <summary>
    /// Jobs that haven't been ran by the system
    /// (the jobs might got assigned to a client but it still waiting till all job ahead of it executed)
    /// </summary>
    public long TotalWaiting { get; set; }

    /// <summary>
    /// Succeed job (success)
    /// </summary>
    public long TotalPositive { get; set; }

    /// <summary>
    /// Failed job (failed)
    /// </summary>
    public long TotalNegative { get; set; }
}
