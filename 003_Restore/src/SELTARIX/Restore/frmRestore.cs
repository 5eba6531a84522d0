/*
 * Restores a SQL Server database from a .bak file the user picks, then starts LanviRix.exe and
 * exits. On load the form sets up its log path and opens the file picker at once. The connection
 * string is read from an encrypted settings.txt, and the target database is its Initial Catalog
 * entry. The restore is tried up to three ways in turn: in place over the existing files, then
 * moved into a new folder with logical names taken from the backup file name, then moved with
 * logical names equal to the database name. The source file, database and last query are appended
 * to the log, and any error shows the query with the message.
 */
using DevExpress.XtraSplashScreen;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core.Utilities;

namespace SELTARIX.Restore
{
    public partial class frmRestore : Form
    {
        public frmRestore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a line to logFilePath, prefixed with the current time. Any exception is swallowed,
        /// so a failed write never stops the restore.
        /// </summary>
        public void Log(string str)
        {
            try
            {
                using (StreamWriter w = File.AppendText(this.logFilePath))
                {
                    w.WriteLine($"{DateTime.Now.ToString()} {str}");
                    w.Close();
                }
            }
            catch { }
        }
        /// <summary>
        /// The log path must be set before the picker opens, because a successful restore writes to
        /// the log. The picker is then opened directly with null arguments.
        /// </summary>
        private void frmRestore_Load(object sender, EventArgs e)
        {
            DirFile.CreateFolder(DirFile.GetRootPath("Move"));
            this.logFilePath = Environment.CurrentDirectory + $"\\SetupLog117.txt";
            sbtnChooseFile_Click(null, null);
        }

        /// <summary>
        /// Starts LanviRix.exe from the application's base directory, then ends this program. A
        /// successful restore also calls this.
        /// </summary>
        private void sbtnClose_Click(object sender, EventArgs e)
        {
            string fullName1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LanviRix.exe");

            Process proc = new Process();
            proc.StartInfo = new ProcessStartInfo(fullName1);
            proc.Start();

            Application.Exit();
        }

        private void sbtnChooseFile_Click(object sender, EventArgs e)
        {
            string sqlcmd = "";

            try
            {
                // Built from the current working directory, which may differ from the executable's
                // folder used at shutdown.
                string initialPath = Environment.CurrentDirectory + @"\Bakup\";

                OpenFileDialog openFile = new OpenFileDialog();
                openFile.InitialDirectory = initialPath;
                openFile.Filter = "Bak files (*.bak) | *.bak";
                openFile.FilterIndex = 2;
                openFile.RestoreDirectory = true;

                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    DialogResult dialogResult = MessageBox.Show("Are you sure you restore database from file '" + openFile.FileName + "'?", "Confirm", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        string s = "";
                        string settingsPath = Environment.CurrentDirectory + @"\settings.txt";
                        // The settings file is Base64-decrypted into a connection string. Doubled
                        // backslashes are collapsed, so ".\\SQLEXPRESS" becomes ".\SQLEXPRESS".
                        string decrypted = DirFile.ReadFile(settingsPath, true).GetString().DecryptBase64();
                        s = decrypted.Replace(@"\\", @"\");
                        string dbname = "";
                        // Every ';'-separated pair is checked. The last one containing "Initial
                        // Catalog" wins, and dbname stays empty if none does.
                        foreach (var item in s.Split(';'))
                        {
                            var sitem = item.Split('=');
                            if (item.Contains("Initial Catalog")) dbname = sitem[1];
                        }
                        // Doubling ']' lets the name sit inside [ ] quoting in the SQL below. For
                        // example, a]b becomes a]]b.
                        string safeDbName = dbname.Replace("]", "]]");
                        DirFile.CreateDir($@"\move\");
                        // Path prefix for relocated files: the move folder, the database name, an
                        // underscore, and a timestamp. The later attempts append ".mdf" and
                        // "_Log.ldf" to it.
                        string dirBase = Environment.CurrentDirectory + $@"\move\" + dbname + "_" + $"{DateTime.Now:yyyyMMddHHmmsssss}";

                        SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Restoring...");
                        SqlConnection con = new SqlConnection(s);
                        con.Open();
                        // Switching to master means this connection is not using the database that
                        // is about to be replaced.
                        var cmd = new SqlCommand("use [master]", con);
                        cmd.ExecuteNonQuery();

                        // Guesses the backup's logical file names from its file name. A trailing
                        // numeric segment is dropped, so "Shop_42.bak" gives "Shop", while
                        // "Shop_Main.bak" stays "Shop_Main".
                        var sname = openFile.SafeFileName.Replace(".bak", "");
                        var sslname = sname.Split('_').ToList();
                        if (sslname.Count > 0)
                        {
                            if (sslname[sslname.Count - 1].IsNumeric())
                            {
                                sslname.RemoveAt(sslname.Count - 1);
                                sname = string.Join("_", sslname);
                            }
                            else
                            {
                                sname = string.Join("_", sslname);
                            }
                        }

                        try
                        {

                            // First attempt restores over the database's existing file locations.
                            // SET OFFLINE WITH ROLLBACK IMMEDIATE drops other sessions first, and
                            // REPLACE overwrites the existing database.
                            sqlcmd = $@"  ALTER DATABASE [{safeDbName}] SET OFFLINE WITH ROLLBACK IMMEDIATE
                                    RESTORE DATABASE [{safeDbName}] FROM  DISK = @file WITH  FILE = 1,  
                                    NOUNLOAD,  REPLACE,  STATS = 5
                                    ALTER DATABASE [{safeDbName}] SET ONLINE";
                            cmd = new SqlCommand(sqlcmd, con);
                            // A timeout of 0 means no limit, since large restores can run a long
                            // time.
                            cmd.CommandTimeout = 0;
                            cmd.Parameters.AddWithValue("@file", openFile.FileName);
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {

                            // Second attempt relocates the data and log files under the move
                            // folder. It uses logical names derived from the backup file name:
                            // sname for data and sname + "_Log" for the log.
                            try
                            {


                                sqlcmd = $@"  ALTER DATABASE [{safeDbName}] SET OFFLINE WITH ROLLBACK IMMEDIATE;
                                    RESTORE DATABASE [{safeDbName}] FROM DISK = @file
                                    WITH MOVE @dataName TO @dataFile, 
                                    MOVE @logName TO @logFile,
                                    REPLACE;
                                    ALTER DATABASE [{safeDbName}] SET ONLINE;";
                                cmd = new SqlCommand(sqlcmd, con);
                                cmd.Parameters.AddWithValue("@file", openFile.FileName);
                                cmd.Parameters.AddWithValue("@dataName", sname);
                                cmd.Parameters.AddWithValue("@dataFile", dirBase + ".mdf");
                                cmd.Parameters.AddWithValue("@logName", sname + "_Log");
                                cmd.Parameters.AddWithValue("@logFile", dirBase + "_Log.ldf");
                                cmd.CommandTimeout = 0;
                                cmd.ExecuteNonQuery();
                            }
                            catch
                            {
                                // Last attempt uses the database name as the logical names. If it
                                // also throws, the outer handler shows the error.
                                sqlcmd = $@"  ALTER DATABASE [{safeDbName}] SET OFFLINE WITH ROLLBACK IMMEDIATE;
                                    RESTORE DATABASE [{safeDbName}] FROM DISK = @file
                                    WITH MOVE @dataName TO @dataFile, 
                                    MOVE @logName TO @logFile,
                                    REPLACE;
                                    ALTER DATABASE [{safeDbName}] SET ONLINE;";
                                cmd = new SqlCommand(sqlcmd, con);
                                cmd.Parameters.AddWithValue("@file", openFile.FileName);
                                cmd.Parameters.AddWithValue("@dataName", dbname);
                                cmd.Parameters.AddWithValue("@dataFile", dirBase + ".mdf");
                                cmd.Parameters.AddWithValue("@logName", dbname + "_Log");
                                cmd.Parameters.AddWithValue("@logFile", dirBase + "_Log.ldf");
                                cmd.CommandTimeout = 0;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        con.Close();

                        Log("Restore File: " + openFile.FileName);
                        Log("To database: " + dbname);
                        // sqlcmd holds the text of whichever attempt ran last.
                        Log("Query: " + sqlcmd);

                        SplashScreenManager.CloseDefaultWaitForm();

                        MessageBox.Show("Restore database successful!", "Restore", MessageBoxButtons.OK);
                        sbtnClose_Click(null, null);
                    }
                }
            }
            catch (Exception ex2)
            {
                // Shows the last query built, which is empty if the failure came before any
                // restore was tried. The wait form is also closed here in case it was opened.
                MessageBox.Show(sqlcmd + "\n" + ex2.Message.ToString(), "Error");
                SplashScreenManager.CloseDefaultWaitForm();
            }
        }
    }
}
