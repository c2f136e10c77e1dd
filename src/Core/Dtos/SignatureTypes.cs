// Types that stand only in signatures nobody calls here: plain, with no members.
namespace eTaxGo.Core.Domain.Core.Dtos
{
    public class PreCreateDocumentExcelResponseDto
    {
    }

    public class PreCreateDocumentModalDto
    {
    }

    public class SellerCompanyCodeWithCount
    {
    }

    public class TransactionCountDto
    {
    }

    public class TransactionRdStatusCountDto
    {
    }
}
