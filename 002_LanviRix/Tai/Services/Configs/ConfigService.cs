using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Tai.Core.Domain.Configs;
using Tai.Data.Models;
using Tai.Repositories.Configs;

namespace Tai.Services.Configs
{
    public interface IConfigService : IService<Config>
    {
        /// <summary>
        /// The Content of key for site and lang; "" when there is none.
        /// </summary>
        string GetContent(string key, string site, string lang);

        /// <summary>
        /// The Content of key for site and lang found in configs (rows read before); "" when
        /// configs has none.
        /// </summary>
        string GetContent(string key, string site, string lang, List<Config> configs);

        /// <summary>
        /// Stores content as the value of key for site and lang (the UpdateConfig procedure).
        /// </summary>
        void InsertOrUpdate(string key, string site, string lang, string content, string userID = "");

        /// <summary>
        /// Stores config.Content as the value of its Key, Site and Lang.
        /// </summary>
        void InsertOrUpdate(Config config);

        /// <summary>
        /// Marks the data_change_* row key as changed by this machine (Content = its mark), so that
        /// the other machines, whose marks it no longer holds, reload.
        /// </summary>
        void SetChangeDB(string key, string guidCpuValue);

        /// <summary>
        /// The data_change_* rows this machine has not handled yet (its mark is not in Content).
        /// </summary>
        List<Config> CheckExistChange();
    }

    public class ConfigService : Service<Config>, IConfigService
    {
        private readonly IConfigRepository _configRepository;

        public ConfigService(IConfigRepository configRepository) : base(configRepository)
        {
            _configRepository = configRepository;
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a ?? "", b ?? "", StringComparison.OrdinalIgnoreCase);
        }

        public string GetContent(string key, string site, string lang)
        {
            var config = _configRepository.Find(key, site, lang);
            return config == null ? "" : config.Content ?? "";
        }

        public string GetContent(string key, string site, string lang, List<Config> configs)
        {
            if (configs == null) return GetContent(key, site, lang);
            var config = configs.FirstOrDefault(i => Same(i.Key, key) && Same(i.Site, site) && Same(i.Lang, lang));
            return config == null ? "" : config.Content ?? "";
        }

        public void InsertOrUpdate(string key, string site, string lang, string content, string userID = "")
        {
            var parameters = new DynamicParameters();
            parameters.Add("@Key", key);
            parameters.Add("@Content", content);
            parameters.Add("@Site", site);
            parameters.Add("@Lang", lang);
            parameters.Add("@CreatedByID", userID);
            parameters.Add("@UpdatedByID", userID);
            ExecuteProcedueList(new List<StoreProcedueExecModel>
            {
                new StoreProcedueExecModel { StoreName = "UpdateConfig", Parameters = parameters }
            });
        }

        public void InsertOrUpdate(Config config)
        {
            InsertOrUpdate(config.Key, config.Site, config.Lang, config.Content, config.UpdatedByID ?? config.CreatedByID ?? "");
        }

        public void SetChangeDB(string key, string guidCpuValue)
        {
            InsertOrUpdate(key, "all", "all", guidCpuValue);
        }

        public List<Config> CheckExistChange()
        {
            return _configRepository.GetChanges(Globals.GuidCpuValue);
        }
    }

    public interface ITemplateService : IService<Template>
    {
    }

    public class TemplateService : Service<Template>, ITemplateService
    {
        public TemplateService(ITemplateRepository templateRepository) : base(templateRepository)
        {
        }
    }
}
