using System;

namespace eTaxGo.Core.Domain.ViewModels
{
    /// <summary>
    /// รับและส่งข้อมูลระหว่าง TaxOpen กับ eTaxGo สำหรับคำขอสมัครเป็น Trader
    /// </summary>
    public class TraderRegistrationViewModel : Schedulable
    {
        /// <summary>
        /// วันเวลาที่ส่ง Message
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Id ของการส่ง Message
        /// </summary>
        public string MessageId { get; set; }

        /// <summary>
        /// เลขที่ผู้เสียภาษี
        /// </summary>
        public string TaxId { get; set; }

        /// <summary>
        /// รหัส Profile
        /// </summary>
        public string ProfileCode { get; set; }

        /// <summary>
        /// รหัสประเภท Profile
        /// </summary>
        public string TypeProfileCode { get; set; }

        /// <summary>
        /// Id ของ Request
        /// </summary>
        public string RegistrationId { get; set; }

        /// <summary>
        /// ชื่อบริษัท
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// สาขา
        /// </summary>
        public string CompanyBranch { get; set; }

        /// <summary>
        /// Nullable so a message can carry no acceptance result at all: null means none is set,
        /// while true or false gives the result. Check HasValue before reading Value, which throws
        /// on null.
        /// </summary>
        public bool? IsAccepted { get; set; }
    }
}
