// Types that stand only in signatures nobody calls here: plain, with no members.
namespace eTaxGo.Domain.Core.ViewModels
{
    public class CreateCustomEmailModel
    {
    }

    public class CreateUpdateCompanyViewModel
    {
    }

    public class D365AuthResponseModel
    {
    }

    public class D365IntegrationScenarioRequestModel
    {
    }

    public class DocumentSearchRequest
    {
    }

    public class EmailTemplateCountResponseViewModel
    {
    }

    public class EmailTemplateDetailResponseViewModel
    {
    }

    public class EmailTemplateSettingsRequestViewModel
    {
    }

    public class EmailTemplateSettingsResponseViewModel
    {
    }

    public class EmailTemplateSettingsUpdateResponseViewModel
    {
    }

    /// <summary>
    /// FileImportHistoryDto has no link by type to Models.FileImportHistory.
    /// </summary>
    public class FileImportHistoryDto
    {
    }

    public class FlowAccountAuthResponseModel
    {
    }

    public class IntegrationDetailSettingDto
    {
    }

    public class IntegrationSettingViewModel
    {
    }

    public class JobSummaryReportModel
    {
    }

    /// <summary>
    /// JobTaskDetailForRdDelivery has no link by type to JobTaskDetail.
    /// </summary>
    public class JobTaskDetailForRdDelivery
    {
    }

    public class JobTaskDetailItemDto
    {
    }

    public class JobTaskRequestDelivery
    {
    }

    public class JobTaskRequestDto
    {
    }

    public class JobTaskRequestResponse
    {
    }

    public class JobTaskRequestSummary
    {
    }

    public class JobTaskStatusSummary
    {
    }

    public class JobTaskSummary
    {
    }

    public class JobTaskWithEmailAlert
    {
    }

    public class LazadaAccessTokenResponse
    {
    }

    public class LineLiffAddressResponse
    {
    }

    /// <summary>
    /// No member uses T, so a ListWithIndexOf&lt;T&gt; holds no items whatever T is;
    /// SmsDeliveryReportRepository names it only as a return type.
    /// </summary>
    public class ListWithIndexOf<T>
    {
    }

    public class MuiDataGridQueryOption
    {
    }

    /// <summary>
    /// Like ListWithIndexOf&lt;T&gt;, MuiDataGridResponse&lt;T&gt; and
    /// ServiceResponseViewModel&lt;T&gt; hold nothing of type T.
    /// </summary>
    public class MuiDataGridResponse<T>
    {
    }

    public class ProductV2ViewModel
    {
    }

    public class ProductViewModel
    {
    }

    public class QrCodeResponseViewModel
    {
    }

    public class ReportDto
    {
    }

    public class ReportQueryXlsx
    {
    }

    public class ReportTaxViewModel
    {
    }

    /// <summary>
    /// Schedulable has no members, so a class deriving from it gains nothing.
    /// </summary>
    public class Schedulable
    {
    }

    public class SendDataRequestModel
    {
    }

    public class ServiceResponseViewModel<T>
    {
    }

    /// <summary>
    /// Appears as a parameter of SmsDeliveryReportRepository.GetSmsReportSummary but holds no
    /// fields.
    /// </summary>
    public class SyncfusionDataAdapterRequest
    {
    }

    public class TextValue
    {
    }

    public class TransactionReportModel
    {
    }

    public class UpdateLiffRequest
    {
    }

    public class UpdatePdfTemplateResponseViewModel
    {
    }
}
