/*
 * Reads and replaces whole tables in an Access database through OLE DB. OpenDB keeps a single
 * connection in dbRecCon and builds a new one only when the connection string changes, that is,
 * when dbPath changes. Each public method opens the connection, does its work and then closes it
 * in a finally block, so the same object is reopened on the next call.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace WFA_RWCalMeter
{
    public class cdatabaseFunctions : idatabaseFunctions
    {
        private System.Data.OleDb.OleDbConnection dbRecCon;

        private void OpenDB(string dbPath)
        {
            string AccessPassWD = ";Persist Security Info=True;Jet OLEDB:Database Password=<access-db-password>" + ";User Id=admin";
            string ConnectStr = @"Provider=Microsoft.ACE.OLEDB.12.0; Data Source=" + dbPath + AccessPassWD;

            //换了数据库文件时，不再用前一个文件的连接
            if (dbRecCon == null || dbRecCon.ConnectionString != ConnectStr)
            {
                // Disposing the old connection releases the previous file before the new one is
                // opened.
                if (dbRecCon != null) dbRecCon.Dispose();
                dbRecCon = new System.Data.OleDb.OleDbConnection(ConnectStr);
                dbRecCon.Open();
            }
            else
            {
                if (dbRecCon.State == System.Data.ConnectionState.Closed) dbRecCon.Open();
            }
        }
        private void CloseDB()
        {
            if (dbRecCon.State == System.Data.ConnectionState.Open) dbRecCon.Close();
        }

        public System.Data.DataTable GetAllMassage(string dbPath, string tabName)
        {
            // Closing brackets in the name are doubled so the name stays inside the [] quoting;
            // for example, a]b becomes [a]]b].
            string strSql = "select * from [" + tabName.Replace("]", "]]") + "]";
            OpenDB(dbPath);
            try
            {
                using (System.Data.OleDb.OleDbDataAdapter dataA = new System.Data.OleDb.OleDbDataAdapter(strSql, dbRecCon))
                {
                    System.Data.DataTable ndt = new System.Data.DataTable();
                    dataA.Fill(ndt);
                    return ndt;
                }
            }
            finally { CloseDB(); }
        }

        public bool UpdateAccess(string dbPath, string tabName, System.Data.DataTable sdt)
        {
            int i, icount;

            string strSql = "select * from [" + tabName.Replace("]", "]]") + "]";
            OpenDB(dbPath);
            DataSet newds = new DataSet();
            try
            {
                using (System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(strSql, dbRecCon))
                using (System.Data.OleDb.OleDbCommandBuilder cmd = new System.Data.OleDb.OleDbCommandBuilder(da))
                {
                    da.Fill(newds, tabName);

                    //旧行标为删除、新行标为新增，Update 才删旧行、插新行
                    System.Data.DataTable odt = newds.Tables[tabName];
                    foreach (DataRow row in odt.Rows) row.Delete();

                    icount = sdt.Rows.Count;
                    // ItemArray maps values by position, so sdt must have the same column order as
                    // the Access table.
                    for (i = 0; i < icount; i++) odt.Rows.Add(sdt.Rows[i].ItemArray);
                    da.AcceptChangesDuringUpdate = true;
                    da.Update(newds, tabName);
                }
            }
            finally { CloseDB(); }
            // Failures are not turned into false: any exception passes to the caller after CloseDB
            // runs.
            return true;
        }        
    }
}
