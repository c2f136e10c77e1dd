namespace eTaxGo.Core.Domain.Interfaces
{
    /// <summary>
    /// Creation of QR codes for LINE LIFF.
    /// </summary>
    public interface IQrCodeService
    {
        /// <summary>
        /// Both the default and the actual company code are passed.
        /// </summary>
        Task<QrCodeResponseViewModel> GenerateLineLiffQrCodeAsync(Guid companyGuid, string defultCompanyCode, string companyCode, string companyName);
    }
}
