/*
 * Reuses the pH parameter list with an strECPara template, so the file is parsed and listed as EC
 * parameters.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //EC 通道参数
    public class Form_RecEC_File : Form_RecPHFile
    {
        public Form_RecEC_File()
        {
            oPara = new strECPara();
            Text = "EC 通道参数";
        }
    }
}
