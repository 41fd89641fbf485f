/*
 * Reads the BayiBilgisi table once in the constructor and keeps it in dt. BayiListesiGoster,
 * GetDataTableRow and BayiBilgi all work on that cached copy, while BayiData runs a fresh query
 * for selected columns on every call.
 */
using System;
using System.Data;
using System.Linq;

using Dravidor.Otomasyon.Data;

namespace Dravidor.Otomasyon.Servis
{
    public class Bayi
    {
        DataBaseConnection DBConnect;

        DataTable dt;
        public Bayi()
        {
            this.DBConnect = new DataBaseConnection();
            dt = this.DBConnect.DBSelect("Select * from BayiBilgisi").Tables[0];
            
        }

        public DataTable BayiData()
        {
            return DBConnect.MyReader("Select BayiID,BayiLisansNo,BayiAdi,DagiticiID,DagiticiLisansNo,DagiticiAdi from BayiBilgisi");
        }

        /// <summary>
        /// Returns "0" when the cell's text is empty, e.g. a DBNull cell, and otherwise returns the
        /// cell's text unchanged.
        /// </summary>
        public static string StringFormatla(DataRow row, string ColumnName)
        {
            return String.IsNullOrEmpty(row[ColumnName].ToString()) ? "0" : row[ColumnName].ToString();
        }

        public bool BayiListesiGoster()
        {
            if (dt != null & dt.Rows.Count > 0)
            {
                return true; 
            }
            else
                return false;
                      
        }

        /// <summary>
        /// When the cache has no rows, this returns a new detached row with the table's columns, so
        /// callers get empty cells instead of an index error.
        /// </summary>
        public DataRow GetDataTableRow()
        {
            if (BayiListesiGoster())
            {
                return dt.Rows[0];
            }
            else
            {
                return dt.NewRow();
            }
        }

        public DataTable BayiBilgi()
        {
            return dt;
        }
    }
}
