/*
 * Exercises the config service against the shared database fixture. It covers the UpdateConfig
 * stored procedure through two call forms, reads and writes by key, site and language, and
 * data-change markers tied to this machine's GuidCpuValue. Each test writes its own keys and reads
 * them back through GetList, GetContent or CheckExistChange, so the assertions depend only on rows
 * the test itself puts in. The procedure is reached once through Dapper DynamicParameters wrapped
 * in a StoreProcedueExecModel, and once through ADO SqlParameter lists with a comma-joined name
 * string.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Tai.Core.Domain.Configs;
using Tai.Data.Models;
using Tai.Services.Configs;
using Xunit;

namespace LanviRix.Tests.TaiCore
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel with each other, so the shared
    /// database sees one test's writes at a time.
    /// </summary>
    [Collection("Database")]
    public class ConfigServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so the service is resolved from
        /// the fixture once per test.
        /// </summary>
        private readonly IConfigService _configService;

        public ConfigServiceTests(DatabaseFixture database)
        {
            _configService = database.Get<IConfigService>();
        }

        // As Owner/frmConfig.LoadConfig.cs ExecStore queues it.
        private static StoreProcedueExecModel UpdateConfig(string key, string content)
        {
            // Every call writes to site s1 and language en-US, with empty creator and updater ids,
            // so only Key and Content change between calls.
            var parameters = new DynamicParameters();
            parameters.Add("@Key", key);
            parameters.Add("@Content", content);
            parameters.Add("@Site", "s1");
            parameters.Add("@Lang", "en-US");
            parameters.Add("@CreatedByID", "");
            parameters.Add("@UpdatedByID", "");
            return new StoreProcedueExecModel { StoreName = "UpdateConfig", Parameters = parameters };
        }

        [Fact]
        public void UpdateConfigKeepsOneRowPerKeyWithTheLastValue()
        {
            // Two separate runs for the same key. The single row holding 'second' below shows the
            // procedure updates the existing row rather than adding another.
            _configService.ExecuteProcedueList(new List<StoreProcedueExecModel> { UpdateConfig("proc_key", "first") });
            _configService.ExecuteProcedueList(new List<StoreProcedueExecModel> { UpdateConfig("proc_key", "second") });

            // GetList takes a raw WHERE fragment that is placed into the service's query.
            var rows = _configService.GetList(" WHERE [Key] = 'proc_key' ");
            Assert.Single(rows);
            Assert.Equal("second", rows[0].Content);

            // The ADO form of Owner/frmConfigMain.SaveSettingsAndButtons.cs: one call per parameter list.
            var parameters = new List<List<SqlParameter>>
            {
                new List<SqlParameter>
                {
                    new SqlParameter("@Key", "proc_key"), new SqlParameter("@Content", "third"), new SqlParameter("@Site", "s1"),
                    new SqlParameter("@Lang", "en-US"), new SqlParameter("@CreatedByID", ""), new SqlParameter("@UpdatedByID", "")
                }
            };
            // This form uses the schema-qualified procedure name instead of the bare one, and must
            // still leave a single row, now holding 'third'.
            _configService.ExecProcedue("dbo.UpdateConfig", "@Key,@Content,@Site,@Lang,@CreatedByID,@UpdatedByID", parameters);

            rows = _configService.GetList(" WHERE [Key] = 'proc_key' ");
            Assert.Single(rows);
            Assert.Equal("third", rows[0].Content);
        }

        [Fact]
        public void InsertOrUpdateAndGetContentGoByKeySiteAndLang()
        {
            // The first two calls differ only in site, so s1 and s2 get separate rows for the same
            // key.
            _configService.InsertOrUpdate("store_name", "s1", "en-US", "Nails One");
            _configService.InsertOrUpdate("store_name", "s2", "en-US", "Nails Two");
            // This call targets the same key, site and language as the first, with an extra
            // empty-string argument, so it must overwrite 'Nails One' and leave the s2 row
            // untouched.
            _configService.InsertOrUpdate("store_name", "s1", "en-US", "Nails One B", "");

            Assert.Equal("Nails One B", _configService.GetContent("store_name", "s1", "en-US"));
            Assert.Equal("Nails Two", _configService.GetContent("store_name", "s2", "en-US"));
            // A language with no row gives an empty string, not null.
            Assert.Equal("", _configService.GetContent("store_name", "s1", "vi-VN"));

            // The preloaded form of Globals.LoadConfig.
            List<Config> configs = _configService.GetList(" WHERE [Key] IN ( 'store_name' ) AND [Site] = 's2' AND [Lang] = 'en-US' ").ToList();
            // This overload looks in the list it is given. store_footer was never loaded into that
            // list, so the next line expects an empty string.
            Assert.Equal("Nails Two", _configService.GetContent("store_name", "s2", "en-US", configs));
            Assert.Equal("", _configService.GetContent("store_footer", "s2", "en-US", configs));
        }

        [Fact]
        public void AChangeMarkedByAnotherMachineIsSeenUntilThisMachineAddsItsMark()
        {
            // Marks employee data as changed, with the marker's content holding only
            // 'other-machine'.
            _configService.SetChangeDB("data_change_employee", "other-machine");

            // frmBase.CheckExistChange's own SQL, then the service's rows.
            var sql = string.Format(" SELECT [Key] FROM [ellatra_config] WHERE [Key] LIKE '%data_change%' AND [Content] NOT LIKE '%{0}%' ",
                                    Tai.Services.Globals.GuidCpuValue);
            // The SQL lists data_change keys whose content does not yet contain this machine's
            // GuidCpuValue, so the marker set above shows up here and in CheckExistChange.
            Assert.Contains("data_change_employee", _configService.GetListTSql(sql).Select(i => i.Key));
            var change = _configService.CheckExistChange().Single(i => i.Key == "data_change_employee");

            // Appending a comma and this machine's value marks the change as seen here, so both
            // the raw SQL and CheckExistChange stop returning it.
            change.Content += "," + Tai.Services.Globals.GuidCpuValue;
            _configService.Update(change);

            Assert.DoesNotContain("data_change_employee", _configService.GetListTSql(sql).Select(i => i.Key));
            Assert.DoesNotContain(_configService.CheckExistChange(), i => i.Key == "data_change_employee");

            // Setting the marker again with this machine's own value keeps it hidden here. It
            // still leaves one row for the key, so SetChangeDB updates in place rather than
            // inserting.
            _configService.SetChangeDB("data_change_employee", Tai.Services.Globals.GuidCpuValue);
            Assert.DoesNotContain(_configService.CheckExistChange(), i => i.Key == "data_change_employee");
            Assert.Single(_configService.GetList(" WHERE [Key] = 'data_change_employee' "));
        }
    }
}
