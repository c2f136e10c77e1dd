/*
 * Company context view: code, name, tax ID, activity and onboarding flags, environment and client
 * ids, alert email and enabled features.
 */
using eTaxGo.Domain.Core.Enums;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.ViewModels;

public class CurrentViewModel : Indexable
{
	public string? CompanyCode { get; set; }
	public string? CompanyName { get; set; }
	public string? TaxId { get; set; }
    public bool IsActive { get; set; }
	public int CreateEnvId { get; set; }
    public int RefClientId { get; set; }

    /// <summary>
    /// Email when server has alert.
    /// </summary>
    public string? EmailAlert { get; set; }

    public bool IsOnboardingCompleted { get; set; }

	public EnabledFeatures EnabledFeatures { get; set; }

	/// <summary>
	/// Starts as an empty list, so callers can add steps without a null check.
	/// </summary>
	public List<int> HomeSteps { get; set; } = new List<int>();
}
