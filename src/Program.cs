/*
 * Starts the Windows Forms application. If an open form named Form_Login is already listed, it is
 * brought to the front and nothing new starts. Otherwise visual styles are set up and
 * Form_RecMeter runs as the main window.
 */
using System;
using System.Windows.Forms; //导入窗体API

namespace WFA_RWCalMeter
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool IsStart = false;
            System.Windows.Forms.FormCollection thisform= System.Windows.Forms.Application.OpenForms;
            
            //遍历获取已经打开的窗体
            foreach (Form item in thisform)

            {
                if (item.Name =="Form_Login")
                { IsStart = true;
                    item.Activate();
                }               
            }         
        
            if (IsStart==false)
            {
               // Both rendering settings must be made before the first window is created, which is
               // why they come before Application.Run.
               System.Windows.Forms.Application.EnableVisualStyles();
               System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
               System.Windows.Forms.Application.Run(new Form_RecMeter());
            } 
        }
       
    }
}
