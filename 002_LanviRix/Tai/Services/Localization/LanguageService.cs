/*
 * Exposes language records through the shared Service base; the constructor only hands the
 * language repository to it, so every read and write goes straight there.
 */
using Tai.Core.Domain.Languages;
using Tai.Repositories.Localization;

namespace Tai.Services.Localization
{
    public interface ILanguageService : IService<Language>
    {
    }

    public class LanguageService : Service<Language>, ILanguageService
    {
        public LanguageService(ILanguageRepository languageRepository) : base(languageRepository)
        {
        }
    }
}
