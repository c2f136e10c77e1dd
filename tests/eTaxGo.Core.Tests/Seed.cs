/*
 * Builds a linked set of test entities: one job-task detail plus the product, company and job task
 * it points to through shared codes. These are ready to hand to a host's seeding call.
 */
namespace eTaxGo.Core.Tests;

/// <summary>
/// One company with one product and one document, as the command tests need them.
/// </summary>
public static class Seed
{
    /// <summary>
    /// The defaults tie the detail to company C001, product P001 and template T01, which are the
    /// values the Product and Company in Document carry. Only the three key values can vary per
    /// call.
    /// </summary>
    public static JobTaskDetail Detail(string eTaxNo = "ET001", string documentNo = "INV001", string conversationId = "conv-1") => new()
    {
        EtaxNo = eTaxNo,
        DocumentNo = documentNo,
        CompanyCode = "C001",
        ProductCode = "P001",
        TemplateNo = "T01",
        DocumentType = "T02",
        ConversationId = conversationId,
        DateCreated = new DateTime(2026, 1, 10),
        DateDocument = new DateTime(2026, 1, 10),
        DateCompleted = new DateTime(2026, 1, 11)
    };

    /// <summary>
    /// Only the conversation id passes through to the detail, so the detail keeps the default
    /// EtaxNo ET001, which is also the value the JobTask is given here.
    /// </summary>
    public static object[] Document(string conversationId = "conv-1") =>
    [
        Detail(conversationId: conversationId),
        new Product { CompanyCode = "C001", ProductCode = "P001", TemplateNo = "T01", EmailTemplateId = 7, SmstemplateId = 8 },
        new Company { CompanyCode = "C001", TaxId = "0105555000001" },
        new JobTask { EtaxNo = "ET001" }
    ];
}
