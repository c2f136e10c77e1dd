// Types that stand only in signatures nobody calls here: plain, with no members.
namespace eTaxGo.Domain.Core.Models
{
    /// <summary>
    /// Each class here has only the implicit public parameterless constructor and the members of
    /// object, so two instances are equal only by reference.
    /// </summary>
    public class Address
    {
    }

    public class ApiKey
    {
    }

    public class CertificateDetail
    {
    }

    public class CompanyProfile
    {
    }

    public class CompanyProfileRdDate
    {
    }

    public class CompanyStorageProvider
    {
    }

    public class Customer
    {
    }

    public class D365Company
    {
    }

    public class D365IntegrationScenario
    {
    }

    public class DefaultConfig
    {
    }

    public class DeliveryModel
    {
    }

    public class District
    {
    }

    public class Document
    {
    }

    /// <summary>
    /// Not derived from EmailDeliveryReport; it shares nothing with that class except part of its
    /// name.
    /// </summary>
    public class EmailDeliveryReportError
    {
    }

    public class EmailTemplate
    {
    }

    public class EmailTemplateContent
    {
    }

    public class EmailTemplateCountData
    {
    }

    public class EmailTemplateSetting
    {
    }

    public class EnabledFeatures
    {
    }

    public class FileImportHistory
    {
    }

    public class FlowAccountIntegrationSetting
    {
    }

    /// <summary>
    /// JobTaskDetailRequests and JobTaskRequests have no link by type to JobTaskDetail or JobTask.
    /// </summary>
    public class JobTaskDetailRequests
    {
    }

    public class JobTaskRequests
    {
    }

    public class KeyPair
    {
    }

    public class Language
    {
    }

    public class LazadaOrder
    {
    }

    public class LazadaOrderItem
    {
    }

    public class LazadaSellerVoucherListData
    {
    }

    public class LazadaTransactionDetail
    {
    }

    public class LineLiffAddress
    {
    }

    public class MasterType
    {
    }

    public class PdfTemplate
    {
    }

    public class PdfTemplateContent
    {
    }

    public class PdfTemplateSetting
    {
    }

    public class Post
    {
    }

    public class Province
    {
    }

    /// <summary>
    /// With no properties, JSON deserialized into it with Newtonsoft's default settings keeps no
    /// data.
    /// </summary>
    public class RabbitMailCallback
    {
    }

    /// <summary>
    /// Holds no data and has no link by type to JobTaskDetail or JobTaskDetailHistory.
    /// </summary>
    public class ReportJobTaskDetailWithCancelHistory
    {
    }

    public class ReportVat
    {
    }

    public class RequestLog
    {
    }

    public class ResponseMessage
    {
    }

    public class RunningNumberSetting
    {
    }

    public class SubDistrict
    {
    }

    public class TemplateToken
    {
    }

    public class TraderRegistration
    {
    }

    public class VwJobTaskDetailHistory
    {
    }

    public class VwReportDateDocument
    {
    }
}
