/*
 * Declares asynchronous reads of e-mail delivery reports, one returning summary rows and one
 * returning detail rows, both taking the same company code, date limit and cancellation token.
 */
using eTaxGo.Core.Domain.ViewModels.Emails;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.Interfaces.V2
{
    public interface IEmailDeliveryReportSummaryRepository
    {
        Task<List<EmailDeliverySummaryReportViewModel>> GetEmailReportSummary(string companyCode, DateTime dateLimit, CancellationToken cancellationToken);

        Task<List<EmailDeliveryReportViewModel>> GetEmailReportDetail(string companyCode, DateTime dateLimit, CancellationToken cancellationToken);
    }
}
