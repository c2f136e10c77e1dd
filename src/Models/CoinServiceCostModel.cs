/*
 * Names a service cost by id, with its value stored as text.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class CoinServiceCostModel
    {

        public int Id { get; set; }
        public string Name { get; set; } = default!;
        public string Value { get; set; } = default!;
    }
}
