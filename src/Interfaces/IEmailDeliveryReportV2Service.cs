/*
 * Declares the newer email delivery service, wrapping most results in ResponseMessage. It covers
 * custom email settings, paged and date-limited summaries, DNS records for a custom email domain,
 * sending mail to customers, and an export stream. The DNS check takes no arguments and returns no
 * value.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using eTaxGo.Core.Domain.ViewModels.Emails;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IEmailDeliveryReportV2Service
    {
        Task<ResponseMessage> GetSettingByCompanyCode(string companyCode);
        Task<ResponseMessage> GetEmailReportSummary(string companyCode, MuiDataGridQueryOption adapterRequest);
        Task<ResponseMessage> GetDnsCustomRecordsAsync(string companyCode, string emailDomain);
        Task<ResponseMessage> CreateCustomEmail(CreateCustomEmailModel emailDoamin, string companyCode);
        Task<ResponseMessage> GetEmailReportSummaryByCompanyCode(string companyCode, DateTime? dateLimit, CancellationToken cancellationToken);
        Task<ResponseMessage> SendMailToCustomer(List<EmailDeliveryReportViewModel> datas, string companyCode, string emailAlert, CancellationToken cancellationToken);
        Task<Stream?> GetEmailSummaryXlsL(string companyCode, ReportQueryXlsx request, CancellationToken cancellationToken);
        /// <summary>
        /// Keyed by company profile id rather than company code, unlike the string-keyed DNS read.
        /// </summary>
        Task<ResponseMessage> ManageDnsCustomRecordsAsync(int companyProfileId, string emailDomain);
        /// <summary>
        /// Overload keyed by profile id; emailDomain and profile are optional and are null when
        /// omitted.
        /// </summary>
        Task<ResponseMessage> GetDnsCustomRecordsAsync(int companyProfileId, string? emailDomain = null, CompanyProfile? profile = null);
        Task CheckDnsCustomRecordsAsync();
    }
}
