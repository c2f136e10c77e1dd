/*
 * Groups the values needed to create one timeline history entry for a document. These include its
 * references to another document and the user who caused it.
 */
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Core.Domain.ViewModels.JobTaskDetailHistory;

namespace eTaxGo.Core.Domain.DTOs
{
    public class TimelineEntryCreationDto
    {
        public string EtaxNo { get; set; }
        public string DocumentNo { get; set; }
        public string DocType { get; set; }
        public string CompanyCode { get; set; }
        public EventHistoryType HistoryType { get; set; }
        public string Data { get; set; }
        public string Description { get; set; }
        public string RefEtaxNo { get; set; }
        public string RefDocumentNo { get; set; }
        public EventUserImportModel UserImportModel { get; set; }
        /// <summary>
        /// Defaults to UserHistoryType.User when the caller does not set it.
        /// </summary>
        public UserHistoryType UserType { get; set; } = UserHistoryType.User;
    }
}
