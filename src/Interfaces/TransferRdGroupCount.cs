/*
 * Pairs a status group value with a count of items in it.
 */
using eTaxGo.Core.Domain.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public class TransferRdGroupCount
    {
        public int StatusGroup { get; set; }
        public int Count { get; set; }
    }
}
