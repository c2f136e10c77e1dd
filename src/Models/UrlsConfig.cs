/*
 * Holds two base address settings and a nested static class of relative routes for the eTaxGo TOne
 * service. Fixed routes are constants; the builders splice their arguments into a path or query
 * string. Only accountNo, documentNo and file names are URL-encoded. DateTime values are formatted
 * with en-GB so their digits do not depend on the current culture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace eTaxGo.Core.Domain.Models
{
    public class UrlsConfig
    {
        public string? ThaiNlp { get; set; }
        public string? ETaxGoTOne { get; set; }
        /// <summary>
        /// Routes carry no leading slash, so when combined with a base address ending in a slash
        /// they keep that base's path.
        /// </summary>
        public static class EtaxGoToneOperations
        {
            public const string DocOneFile = "DocOneFile/file";
            public const string DocOneLog = "DocOneLog";
            public const string EDocGenerateJobOrderNo = "EDoc/generate-no";
            public const string EDocInsertResendRequest = "EDoc/resend-request";
            public const string SmsReport = "EDocSms/report";
            public const string SmsReportIncomplete = "EDocSms/report/incomplete";
            public const string EDocTask = "EDocTask";
            public const string EDocTaskDetail = "EDocTask/detail";
            public const string DocOneRequestDocOneId = "StoreProceduce/DocOneRequestDocOneId";
            public const string DocOneInsertFileETaxGoAsync = "StoreProceduce/DocOneInsertFileETaxGoAsync";
            
            public const string DocSignCertificates = "Docsign/certificate";
            public const string DocSignCertificateFilter = "Docsign/certificate/filter";
            public const string DocSignCertificateByStatusCode = "Docsign/certificate/status";
            
            public const string FixIssueStatus = "EDocDeliveryReport/fix-status";
            public const string TemplateReplyTo = "Template/reply-to";

            /// <summary>
            /// Example: ("C1", "P1", 3) gives
            /// DocOneFile/issues-date?companyCode=C1&amp;productCode=P1&amp;enabledFeatures=3. A
            /// non-null date appends &amp;date= with it, and a null date omits the parameter.
            /// </summary>
            public static string DocOneFileIssueDate(string companyCode, string productCode, int enabledFeatures, string? date = null)
            {
                string url = $"DocOneFile/issues-date?companyCode={companyCode}&productCode={productCode}&enabledFeatures={enabledFeatures}";
                if (date != null)
                    url += "&date=" + date;
                return url;
            }
            public static string DocOneFileInfo(string companyCode, string productCode, string issueDate, string extension)
                => $"DocOneFile/info?companyCode={companyCode}&productCode={productCode}&issueDate={issueDate}&extension={extension}";
            /// <summary>
            /// This overload and the next differ only by the issueDate query parameter.
            /// </summary>
            public static string DocOneFileInfoByName(string name, string companyCode)
                => "DocOneFile/info/" + name + "?companyCode=" + companyCode;
            public static string DocOneFileInfoByName(string name, string companyCode, string issueDate)
                => $"DocOneFile/info/{name}?companyCode={companyCode}&issueDate={issueDate}";
            /// <summary>
            /// Each file name is encoded and repeated as its own fileNames parameter, the list form
            /// of a query; names a b.xml and c.pdf give &amp;fileNames=a+b.xml&amp;fileNames=c.pdf.
            /// An empty list leaves a trailing &amp; with no file names, and a null list throws.
            /// </summary>
            public static string DocOneFileInfoV2(string companyCode, string productCode, DateTime fileCycle, List<string> fileNames)
            {
                string url = $"DocOneFile/v2/info?companyCode={companyCode}&productCode={productCode}&fileCycle={fileCycle.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-GB"))}";
                string fileNameQuery = string.Join("&", fileNames.Select(x => $"fileNames={WebUtility.UrlEncode(x)}"));
                return url + "&" + fileNameQuery;
            }
            public static string DocOneFileInfoById(int id, string companyCode)
                => $"DocOneFile/info/{id}?companyCode={companyCode}";
            public static string DocOneFileFilter => "DocOneFile/filter";
            public static string DocOneApiKey(string apikey)
                => "DocOneKey?apiKey=" + apikey;
            public static string DocOneApiKeyByCustomerCode(string customerCode)
                => "DocOneKey/customer-code?customerCode=" + customerCode;
            /// <summary>
            /// The job order number goes into the path itself; the next builder appends /total-qty
            /// to the same path.
            /// </summary>
            public static string EDocTaskUpdateStatusByAccountNo(string jobOrderNo) => "EDocTask/" + jobOrderNo;
            public static string EDocTaskUpdateTotalQty(string jobOrderNo) => "EDocTask/" + jobOrderNo + "/total-qty";
            public static string EDocTaskGetByJobOrderNo(string jobOrderNo) => "EDocTask?jobOrderNo=" + jobOrderNo;
            /// <summary>
            /// The cycle includes time to milliseconds, yyyy-MM-dd HH:mm:ss.fff, inserted without
            /// encoding like the other arguments.
            /// </summary>
            public static string EDocTaskGetByCustomerProductCycle(string customerCode, string productCode, string templateNo, DateTime cycle, int deliveryType)
                => $"EDocTask/filter?customerCode={customerCode}&productCode={productCode}&templateNo={templateNo}&cycle={cycle.ToString("yyyy-MM-dd HH:mm:ss.fff", new System.Globalization.CultureInfo("en-GB"))}&type={deliveryType}";
            public static string EDocTaskGenerateProductCode(string productCode, string templateNo, int deliveryType)
                => $"EDocTask/product-code?productCode={productCode}&templateNo={templateNo}&type={deliveryType}";
            public static string EDocTaskMatchType(string jobOrderNo, int deliveryType)
                => $"EDocTask/match-type?jobOrderNo={jobOrderNo}&type={deliveryType}";
            /// <summary>
            /// jobOrderNo is inserted as given while accountNo and documentNo are encoded, so
            /// values with &amp; or spaces stay within their own parameter.
            /// </summary>
            public static string EDocTaskGetDetail(string jobOrderNo, string accountNo, string documentNo)
            {
                return $"EDocTask/detail?jobOrderNo={jobOrderNo}&accountNo={WebUtility.UrlEncode(accountNo)}&documentNo={WebUtility.UrlEncode(documentNo)}";
            }
            /// <summary>
            /// A null argument omits its parameter, but an empty string still adds it with an empty
            /// value, e.g. &amp;accountNo= .
            /// </summary>
            public static string EDocTaskGetAnyDetail(string jobOrderNo, string? accountNo = null, string? documentNo = null)
            {
                string url = "EDocTask/detail/any-task?jobOrderNo=" + jobOrderNo;
                if (accountNo != null)
                    url += "&accountNo=" + WebUtility.UrlEncode(accountNo);
                if (documentNo != null)
                    url += "&documentNo=" + WebUtility.UrlEncode(documentNo);
                return url;
            }

            public static string SmsSenderName(string customerCode, int senderId)
                => $"SmsSender?customerCode={customerCode}&senderId={senderId}";

            /// <summary>
            /// The email and SMS template builders take the same customer code and template ID and
            /// differ only in the path.
            /// </summary>
            public static string TemplateEmail(string customerCode, int templateId)
                => $"Template/email?customerCode={customerCode}&templateId={templateId}";
            public static string TemplateSms(string customerCode, int templateId)
                => $"Template/sms?customerCode={customerCode}&templateId={templateId}";
            
            /// <summary>
            /// Both certificate routes put the code in the path and differ only in the trailing
            /// company or customer segment.
            /// </summary>
            public static string DocSignCertificateByCompanyCode(string companyCode)
                => "Docsign/certificate/" + companyCode + "/company";
            public static string DocSignCertificateByCustomerCode(string customerCode)
                => "Docsign/certificate/" + customerCode + "/customer";
        }
    }
}
