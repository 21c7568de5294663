/*
 * Turns an array of Hashtables, one per page, into printed forms on a chosen printer, tray and
 * duplex mode. PutPageData copies each table into a PageData with SHEET_ID first. Print opens one
 * .cfx form per page from the startup folder's cor directory, starts a single print job, then
 * fills each form through SetPrintData and prints it. SetParams is the shared call that page
 * workers use to write one named field. Forms and the CnDraw instance are released in finally
 * whether printing succeeds or fails.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using Hos.CnDraw;
using Hos.CnDraw.Constants;
using Hos.CnDraw.Object;
using System.Reflection;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
	/// <summary>
	/// 印刷ユーティリティクラスoperations for PrintUtil.
	/// </summary>
    public partial class PrintUtil
    {
        /// <summary>
        /// PAGE DATAをセットする
        /// </summary>
        /// <param name="printData"></param>
        /// <param name="printerName"></param>
        /// <param name="tray"></param>
        /// <param name="duplex"></param>
        public static void PutPageData(System.Collections.Hashtable[] printData, string printerName, int tray, Duplex duplex)
        {
            PageData[] pageData = new PageData[printData.Length];

            for (int i = 0; i < printData.Length; i++)
            {
                // The array is sized to the key count. SHEET_ID takes slot 0 and the loop skips
                // it, so the other keys fill slots 1 onward exactly. Every table must hold a
                // non-null SHEET_ID and non-null values, since ToString is called on them
                // directly.
                KeyValue[] param = new KeyValue[printData[i].Keys.Count];
                int j = 0;
                param[j] = new KeyValue("SHEET_ID", printData[i]["SHEET_ID"].ToString());
                foreach (string key in printData[i].Keys)
                {
                    if (!"SHEET_ID".Equals(key))
                    {
                        param[++j] = new KeyValue(key, printData[i][key].ToString());
                    }
                }
                // SHEET_ID also serves as the form name, so PABA0101 opens PABA0101.cfx in the cor
                // folder.
                pageData[i] = new PageData(printData[i]["SHEET_ID"].ToString(), param);
            }

            Print(pageData, printerName, tray, duplex);
        }

        /// <summary>
        /// プリント
        /// PAGE DATAを引数とする
        /// </summary>
        /// <param name="pageData"></param>
        /// <param name="printerName"></param>
        /// <param name="tray"></param>
        /// <param name="duplex"></param>
        private static void Print(PageData[] pageData, string printerName, int tray, Duplex duplex)
        {
            CnDraw cnDraw = null;
            CnPrintOutJob cnJob = null;
            PrintData[] pd = new PrintData[pageData.Length];
            string dataPath = System.Windows.Forms.Application.StartupPath + PrintConst.C_PATH_PRINTFORM;

            try
            {

                cnDraw = CreateCnDraw();
                cnJob = (CnPrintOutJob)CreateJob(printerName);

                // All forms are opened before the job starts, so a missing form file fails before
                // anything is sent to the printer.
                for (int i = 0; i < pd.Length; i++)
                {

                    CnForm form = CreateForm(dataPath + pageData[i].CnFormName + ".cfx", cnDraw);

                    pd[i] = new PrintData(form, pageData[i]);

                }

                cnJob.Start(cnDraw);

                for (int i = 0; i < pd.Length; i++)
                {

                    Hashtable param = new Hashtable();
                    // Rebuilding the Hashtable cannot hit a duplicate key, because the keys came
                    // from one Hashtable and SHEET_ID was stored only once.
                    for (int j = 0; j < pd[i].PageData.Param.Length; j++)
                    {
                        param.Add(pd[i].PageData.Param[j].Key, pd[i].PageData.Param[j].Value);

                    }

                    SetPrintData(pd[i].CnForm, param);

                    // Tray, duplex and orientation are applied before each page. A duplex value
                    // other than Horizontal, Vertical or Simplex leaves the printer's duplex
                    // setting unchanged.
                    cnDraw.CnPrinters.Item(cnJob.PrinterName).DefaultSource = tray;
                    if (duplex.Equals(Duplex.Horizontal))
                    {
                        cnDraw.CnPrinters.Item(cnJob.PrinterName).Duplex = Hos.CnDraw.Constants.ConDuplex.cdDuplexHorizontal;
                    }
                    else if (duplex.Equals(Duplex.Vertical))
                    {
                        cnDraw.CnPrinters.Item(cnJob.PrinterName).Duplex = Hos.CnDraw.Constants.ConDuplex.cdDuplexVertical;
                    }
                    else if (duplex.Equals(Duplex.Simplex))
                    {
                        cnDraw.CnPrinters.Item(cnJob.PrinterName).Duplex = Hos.CnDraw.Constants.ConDuplex.cdDuplexNone;
                    }
                    cnDraw.CnPrinters.Item(cnJob.PrinterName).Orientation = Hos.CnDraw.Constants.ConOrientation.cdPortrait;

                    pd[i].CnForm.PrintOut();
                }

                cnJob.End();

            }

            catch (Exception e)
            {

                // cnJob is null only if CreateCnDraw or CreateJob failed, in which case no job was
                // started.
                if (cnJob != null)
                {

                    cnJob.Abort();

                }

                throw e;

            }

            finally
            {

                // Entries stay null for pages whose form was never opened, so this check skips
                // them.
                for (int i = 0; i < pd.Length; i++)
                {

                    if (pd[i] != null && pd[i].CnForm != null)
                    {

                        pd[i].CnForm.Close();

                    }

                }

                if (cnDraw != null)
                {

                    cnDraw.Dispose();

                }

            }



        }



        /// <summary>
        /// The form, data and work folders all sit under the application's startup folder, and the
        /// data and work folders are the same queue folder.
        /// </summary>
        private static CnDraw CreateCnDraw()

        {

            return new CnDraw

            {

                ManagedMode = true,

                FormPath = System.Windows.Forms.Application.StartupPath + PrintConst.C_PATH_PRINTFORM,

                DataPath = System.Windows.Forms.Application.StartupPath + PrintConst.C_PATH_QUEUE,

                WorkPath = System.Windows.Forms.Application.StartupPath + PrintConst.C_PATH_QUEUE

            };

        }



        private static CnJob CreateJob(string printerName)
        {

            CnPrintOutJob cnJob = new CnPrintOutJob(printerName);

            // The output name carries the current time to the millisecond.
            cnJob.OutputName = "document-" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff");

            cnJob.NullBlank = true;

            return cnJob;

        }



        private static CnForm CreateForm(string cFormName, CnDraw cnDraw)
        {

            return CnForm.Open(cnDraw, cFormName);

        }



        /// <summary>

        /// SHEET_IDによって個々の印刷処理を分岐する

        /// </summary>

        /// <param name="cnForm"></param>

        /// <param name="param"></param>

        private static void SetPrintData(CnForm cnForm, Hashtable param)
        {
            // Only the application sheet is filled; a page with any other SHEET_ID prints its form
            // unchanged.
            if (PrintConst.SHEET_ID_APPL == "" + param["SHEET_ID"])
            {
                PTBA0101Worker.DoEdit(cnForm, param);
            }
        }

        /// <summary>
		///  FIELD経由でパラメータを設定する
		/// </summary>
		/// <param name="cnForm"></param>
		/// <param name="key"></param>
		/// <param name="val"></param>
		public static void SetParams(CnForm cnForm, string key, string val)
		{
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, key + "=" + val);
            Console.WriteLine(key + "=" + val);
            // The cast throws InvalidCastException if the named object is not a field.
            IField field = (IField)(cnForm.CnObjects.get_Items(key));

            SetFieldData(cnForm, field, val);
		}

        /// <summary>
        /// 数値を全角に変換する
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static string NumHankakuZenkaku(string val)
        {
            return StringUtil.ToWide(val);
        }

        /// <summary>
        /// プリントするレイヤーにする
        /// </summary>
        /// <param name="cnForm"></param>
        public static void SetLayer(CnForm cnForm)
        {
            //プリントするレイヤーのビジブルを立てておく
            cnForm.CnLayers.Item("バーコード枠").VisibleAtPrint = true;
        }
    }
}
