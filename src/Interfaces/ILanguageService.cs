/*
 * Exposes the list of Language records through a single asynchronous call.
 */
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ILanguageService {
        Task<List<Language>> GetLanguages();
    }
}
