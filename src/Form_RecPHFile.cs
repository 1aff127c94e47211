/*
 * Lists a channel-parameter file as name and value rows. cFileProtocols.GetChParaFile parses the
 * file using oPara as the layout template, and a null result is shown as a too-short file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecPHFile : Form_RecFileList
    {
        /// <summary>
        /// Derived constructors replace this before the form loads, because FillList reads it
        /// during OnLoad.
        /// </summary>
        protected object oPara = new strpHPara();   //通道参数：pH 为 strpHPara，EC 为 strECPara

        public Form_RecPHFile()
        {
            InitializeComponent();
        }

        //打开通道参数文件，列出各字段名和数值
        protected override void FillList()
        {
            byte[] bFile = OpenRecFile();
            if (bFile == null) return;
            List<KeyValuePair<string, int>> lst = cFilePro.GetChParaFile(bFile, oPara);
            if (lst == null) { MsgShort(); return; }
            foreach (KeyValuePair<string, int> kv in lst) AddRow(kv.Key, kv.Value);
        }
    }
}
