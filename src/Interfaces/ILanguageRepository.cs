/*
 * Reads Language records, either all of them or one by its long id.
 */
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ILanguageRepository
    {
        Task<List<Language>> GetAllLanguages();
        Task<Language> GetLanguageById(long id);
    }
}
