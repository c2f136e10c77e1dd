namespace eTaxGo.Core.Domain.ViewModels;

/// <summary>
/// An RD reject message split into its parts by RdRejectParser.
/// </summary>
public class RdRejectInfo
{
    public bool IsParsed { get; set; }
    public string SystemCode { get; set; }
    public string Code { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
}
