// Stand-in for the Gofive.RabbitMail.Client types that the mail service signatures name; no registry serves it.
namespace Gofive.RabbitMail.Client.Common
{
    public class EmailAttachment
    {
    }
}

namespace Gofive.RabbitMail.Client.Models
{
    public class RabbitMailResponse
    {
    }
}
