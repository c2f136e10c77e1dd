/*
 * Stores one history entry with an int Id, the document's keys, event and user type enums,
 * free-text data and description, and its creation time.
 */
using eTaxGo.Core.Domain.Models.Enums;

namespace eTaxGo.Domain.Core.Models
{
    /// <summary>
    /// One timeline entry of a document.
    /// </summary>
    public class JobTaskDetailHistory
    {
        public int Id { get; set; }
        public string EtaxNo { get; set; }
        public string DocumentNo { get; set; }
        public string DocumentType { get; set; }
        public string CompanyCode { get; set; }
        public EventHistoryType HistoryType { get; set; }
        public UserHistoryType UserType { get; set; }
        public string Data { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// RefEtaxNo and RefDocumentNo hold a second document's keys, kept beside the entry's own.
        /// </summary>
        public string RefEtaxNo { get; set; }
        public string RefDocumentNo { get; set; }
        public DateTime DateCreated { get; set; }
    }
}
