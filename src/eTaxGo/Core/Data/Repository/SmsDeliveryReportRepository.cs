/*
 * Queries SMS delivery reports through the generic repository, finding one report by its full
 * document and phone key.
 */
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Data.Repository;

public class SmsDeliveryReportRepository(CoreContext context) : Repository<SmsdeliveryReport>(context), ISmsDeliveryReportRepository
{
    /// <summary>
    /// All six values must match exactly; with no match the task yields null, and with several,
    /// whichever row the database returns first.
    /// </summary>
    public Task<SmsdeliveryReport> GetSmsReport(string eTaxNo, string companyCode, string productCode, string templateNo, string documentNo, string telNo) =>
        DbSet.FirstOrDefaultAsync(w => w.EtaxNo == eTaxNo && w.CompanyCode == companyCode && w.ProductCode == productCode
            && w.TemplateNo == templateNo && w.DocumentNo == documentNo && w.SmstelNo == telNo);

    public Task<ListWithIndexOf<SmsDeliveryReportSummary>> GetSmsReportSummary(string companyCode, SyncfusionDataAdapterRequest adapterRequest, DateTime dateLimit) => throw new NotSupportedException();
}
