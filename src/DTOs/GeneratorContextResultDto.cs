/*
 * Reports whether a generator context step succeeded, with a message that defaults to empty.
 */
namespace eTaxGo.Core.Domain.DTOs
{
    public class GeneratorContextResultDto
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; } = string.Empty;
    }
}
