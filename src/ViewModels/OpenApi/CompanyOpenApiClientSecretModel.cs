/*
 * A company Open API client secret with description and creation time; data-annotation validation
 * rejects a null, empty or whitespace SecretValue.
 */
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.ViewModels.OpenApi;

public class CompanyOpenApiClientSecretModel
{
    public int Id { get; set; }
    [Required]
    public string SecretValue { get; set; }
    public string Description { get; set; }
    public DateTime Created { get; set; }
}
