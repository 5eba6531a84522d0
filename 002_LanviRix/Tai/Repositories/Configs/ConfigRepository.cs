/*
 * Reads the config and template tables. Config rows hold per-site, per-language values looked up
 * by Find. Rows keyed data_change_* serve as change markers, and GetChanges filters them by a
 * mark.
 */
using System.Collections.Generic;
using System.Linq;
using Tai.Core.Domain.Configs;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Configs
{
    public interface IConfigRepository : IRepository<Config>
    {
        /// <summary>
        /// The row of key for site and lang; null when there is none.
        /// </summary>
        Config Find(string key, string site, string lang);

        /// <summary>
        /// The data_change_* rows whose Content does not hold mark.
        /// </summary>
        List<Config> GetChanges(string mark);
    }

    public class ConfigRepository : Repository<Config>, IConfigRepository
    {
        public ConfigRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "config")
        {
        }

        public Config Find(string key, string site, string lang)
        {
            // If several rows share key, site and lang, ORDER BY Id LIMIT 1 returns the one with
            // the lowest Id. FirstOrDefault turns an empty result into null.
            return Select(" WHERE `Key` = @key AND `Site` = @site AND `Lang` = @lang ORDER BY `Id` LIMIT 1", new { key, site, lang })
                .FirstOrDefault();
        }

        public List<Config> GetChanges(string mark)
        {
            // The doubled backslashes reach SQL as \_, so the underscores match literally instead
            // of as single-character wildcards. COALESCE makes a null Content count as not holding
            // mark; a bare NOT LIKE on null would drop the row. With mark "b2", Content "a1,b2" is
            // excluded and Content "a1" is returned.
            return Select(" WHERE `Key` LIKE 'data\\_change\\_%' AND COALESCE(`Content`, '') NOT LIKE CONCAT('%', @mark, '%') ", new { mark });
        }
    }

    public interface ITemplateRepository : IRepository<Template>
    {
    }

    public class TemplateRepository : Repository<Template>, ITemplateRepository
    {
        /// <summary>
        /// Templates get only the inherited members, over the table template.
        /// </summary>
        public TemplateRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "template")
        {
        }
    }
}
