/*
 * Wraps a typed Data payload with a status flag, a code and a message. RDResponseData holds a
 * response text, a validation time string and a send date.
 */
namespace eTaxGo.Core.Domain.Models;

public class RDStatusApiResponse<T>
{
    public bool Status { get; set; }
    public string Code { get; set; }
    public string Message { get; set; }
    public T Data { get; set; }
}

public class RDResponseData
{
    public string Response { get; set; }
    public string ValidateTime { get; set; }
    public DateTime SendDate { get; set; }
}
