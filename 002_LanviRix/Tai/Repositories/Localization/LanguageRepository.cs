/*
 * Gives the language table the inherited repository members and nothing more.
 */
using Tai.Core.Domain.Languages;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Localization
{
    public interface ILanguageRepository : IRepository<Language>
    {
    }

    public class LanguageRepository : Repository<Language>, ILanguageRepository
    {
        public LanguageRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "language")
        {
        }
    }
}
