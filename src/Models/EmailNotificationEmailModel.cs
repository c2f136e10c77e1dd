/*
 * Gathers what a notification email needs: a company name, a list of report items, and a URL. Each
 * item holds a document number, buyer, send time and reason, all as strings.
 */
using System.Collections.Generic;

namespace eTaxGo.Core.Domain.Models
{
    public class EmailNotificationEmailModel
    {
        public EmailNotificationEmailCompany Company { get; set; }
        public List<EmailNotificationItems> EmailReportItems { get; set; }
        public string Url { get; set; }

        /// <summary>
        /// Creates Company and the item list up front, so callers can set Company.Name and add
        /// items without null checks. Url is left null.
        /// </summary>
        public EmailNotificationEmailModel()
        {
            Company = new EmailNotificationEmailCompany();
            EmailReportItems = new List<EmailNotificationItems>();
        }
    }

    public class EmailNotificationEmailCompany
    {
        public string Name { get; set; }

    }

    public class EmailNotificationItems
    {
        public string DocNo { get; set; }
        public string BuyerName { get; set; }
        public string SendTime { get; set; }
        public string Reason { get; set; }

    }
}
