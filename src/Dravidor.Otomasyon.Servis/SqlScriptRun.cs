/*
 * Runs numbered SQL script files and keeps a log of those runs. The last logged script number is
 * read from SQLScriptCalistirmaLog, and script files are checked on disk by number. A script's
 * text is executed batch by batch on one connection, and a result is logged through a stored
 * procedure. Each method builds its own DataBaseConnection. The DBConnect and dt fields are only
 * reassigned by the methods that use them.
 */
using System;
using System.Linq;
using Dravidor.Otomasyon.Data;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;

namespace Dravidor.Otomasyon.Servis
{
    public class SQLScriptRun
    {
        DataBaseConnection DBConnect;
        DataTable dt;

        /// <summary>
        /// Returns the SID of the most recent log row by Tarih, or 0 when the log is empty.
        /// </summary>
        public int SonSQLScriptIDGetir()
        {
            DBConnect = new DataBaseConnection();

            dt = DBConnect.DBSelect("select top 1 SID from SQLScriptCalistirmaLog order by Tarih desc").Tables[0];

            if (dt.Rows.Count>0)
            {
                return Convert.ToInt32(dt.Rows[0]["SID"].ToString());
            }
            else
            {
                return 0;
            }
        }

     
        /// <summary>
        /// Script files are found by number in a fixed folder. For example, SID 7 maps to
        /// C:\Dravidor\7.sql.
        /// </summary>
        public bool SonScriptVarMiKontrol(int SID)
        {
            bool _var = File.Exists(@"C:\Dravidor\" + SID + ".sql");

            if (_var)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Performs the same check for the fixed first file, 1.sql.
        /// </summary>
        public bool IlkScriptVarMiKontrol()
        {
            bool _var = File.Exists(@"C:\Dravidor\1.sql");

            if (_var)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Logs one run through InsertSQLScriptCalistirmaLog with the script number, the Durum bit
        /// and an error text. The text may be the empty string that SQLScriptExecute returns when
        /// no batch threw.
        /// </summary>
        public void CalisanSQLScriptKayit(int SID, bool Durum, string HataMesaji)
        {
            DataBaseConnection DBLocal = new DataBaseConnection();
            DBLocal.ConnectionOpen();

            SqlParameter[] parameters = 
			{
                DBLocal.CreateParameter("@SID", SqlDbType.Int, SID),
                DBLocal.CreateParameter("@Durum", SqlDbType.Bit, Durum),
                DBLocal.CreateParameter("@HataMesaji", SqlDbType.NVarChar, HataMesaji),
			};

            if (DBLocal.ExecuteStoredPrecodure("InsertSQLScriptCalistirmaLog", parameters)==0)
            {
                
            }
            else
            {
                DBLocal.ConnectionClose();
            }
        }

        /// <summary>
        /// The script is split on lines holding only "GO" into batches that share one connection. Blank
        /// pieces are skipped. A failing batch does not stop later ones. Only the last error
        /// message is kept, and an empty return means no batch threw.
        /// </summary>
        public string SQLScriptExecute(string script)
        {
            string errorMessages = "";
            DBConnect = new DataBaseConnection();
            SqlConnection connection = new SqlConnection(DBConnect.SqlConnStringOlustur());

            // With Multiline, ^ and $ match at each line, so only a line holding GO alone, with
            // optional spaces or tabs, splits the script. The optional \r handles CRLF endings.
            // Matching is case-sensitive, so 'go' or 'GO 5' stays inside a batch. For example,
            // 'A\r\nGO\r\nB' splits into 'A\r\n' and '\nB'.
            string[] commandLines = Regex.Split(script, @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline);

            // Opening before the loop lets all batches share one session, so settings made by one
            // batch stay in effect for later ones. If Open throws, the exception leaves this
            // method.
            connection.Open();
            foreach (string commandLine in commandLines)
            {
                if (commandLine.Trim() == string.Empty)
                    continue;

                SqlCommand command = new SqlCommand(commandLine, connection);
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // Each failure overwrites the previous message.
                    errorMessages = ex.Message.ToString();
                }
            }
           connection.Close();

            return errorMessages;
            
        }


    }
}
