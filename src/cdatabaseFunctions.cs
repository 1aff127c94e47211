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

            if (dbRecCon == null)
            {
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
            string strSql = "select * from [" + tabName.Replace("]", "]]") + "]";
            OpenDB(dbPath);
            System.Data.OleDb.OleDbDataAdapter dataA = new System.Data.OleDb.OleDbDataAdapter(strSql, dbRecCon);
            System.Data.DataTable ndt = new System.Data.DataTable();
            dataA.Fill(ndt);
            CloseDB();
            return ndt;
        }

        public bool UpdateAccess(string dbPath, string tabName, System.Data.DataTable sdt)
        {
            short i, icount;
            bool booltemp = true;

            string strSql = "select * from [" + tabName.Replace("]", "]]") + "]";
            OpenDB(dbPath);
            DataSet newds = new DataSet();
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(strSql, dbRecCon);
            System.Data.OleDb.OleDbCommandBuilder cmd = new System.Data.OleDb.OleDbCommandBuilder(da);
            da.Fill(newds, tabName);

            System.Data.DataTable odt = newds.Tables[tabName];
            odt.Rows.Clear();

            icount = (short)sdt.Rows.Count;
            for (i = 0; i < icount; i++) odt.ImportRow(sdt.Rows[i]);
            da.AcceptChangesDuringUpdate = true;
            da.Update(newds, tabName);

            CloseDB();
            return booltemp;
        }        
    }
}
