// Types that stand only in signatures nobody calls here: plain, with no members.
namespace eTaxGo.Domain.Core.Dtos
{
    public class CompanyProfileForPatchDto
    {
    }

    public class JobTaskDetailDto
    {
    }

    public class JobTaskDetailManualDuplicateDto
    {
    }

    public class JobTaskManualDto
    {
    }

    public class ReGenerateDocumentDto
    {
    }
}
