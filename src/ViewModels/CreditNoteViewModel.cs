/*
 * Credit note view model; inherits all DebitNoteViewModel members unchanged.
 */
using eTaxGo.Core.Domain.Entities;
using eTaxGo.Core.Domain.Models;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.ViewModels;
public class CreditNoteViewModel: DebitNoteViewModel
{

}
