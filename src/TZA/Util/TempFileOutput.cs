/*
 * Writes the reissue application temporary file: one comma-separated header row, then one row per
 * application, encoded as UTF-8 and replacing any file already at the target path. ApplFileWrite
 * reads each application from a Hashtable by fixed key names and places the values at the column
 * positions defined by the nested TempFileItem constants. All rows are built in memory first, so a
 * bad entry aborts the call before any existing file is deleted. The header row has 4 slots
 * (positions 0–3) and each data row has 29 slots (positions 0–28), matching the two item-count
 * constants.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Security;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// 一次ファイル出力クラス
    /// </summary>
    public class TempFileOutput
    {

        #region クラス定数定義

        #region 共通定数定義

        /// <summary>
        /// 書込処理ｸﾞﾙｰﾌﾟ：ヘッダ
        /// </summary>
        public const int C_FILEPUDATE_HEADER = 0;

        /// <summary>
        /// 書込処理ｸﾞﾙｰﾌﾟ：データ
        /// </summary>
        public const int C_FILEPUDATE_DATA = 1;

        #endregion 共通定数定義

        #region 再交付申請書作成用一次ファイル定義

        /// <summary>
        /// 再交付申請書作成用一次ﾌｧｲﾙ：ﾍｯﾀﾞ項目数
        /// </summary>
        private const int C_TEMPFILE_HEADER_MAXITEMCOUNT = 4;

        /// <summary>
        /// 再交付申請書作成用一次ﾌｧｲﾙ：ﾃﾞｰﾀ項目数
        /// </summary>
        private const int C_TEMPFILE_DATA_MAXITEMCOUNT = 29;

        #endregion 再交付申請書作成用一次ファイル定義

        #endregion クラス定数定義

        #region 再交付申請書作成用一次ファイル
        /*
             * 項目順番号：項目名
             * 1：ヘッダー部固定シートID(B12)
             * 2：ヘッダー部書式ID(例：3)
             * 3：ヘッダー部販売店コード
             * 4：ヘッダー部件数
             * 1：データ部NO
             * 2：データ部申請刷別区分(例：0)
             * 3：データ部車台番号
             * 4：データ部登録地名
             * 5：データ部分類番号
             * 6：データ部かな文字
             * 7：データ部一連指定番号
             * 8：データ部Ａ／の別
             * 9：データ部ディーラーオプション取付位置
             * 10：データ部自動車種別
             * 11：データ部用途区分
             * 12：データ部再交付（変更）事由
             * 13：データ部所有者コード１
             * 14：データ部所有者名称１
             * 15：データ部所有者郵便番号１
             * 16：データ部所有者住所１
             * 17：データ部使用者名称１
             * 18：データ部使用者郵便番号１
             * 19：データ部使用者住所１
             * 20：データ部申請書記入者氏名（名称）
             * 21：データ部申請書記入者電話番号
             * 22：データ部Ⅹ1 寄付金額 (例：4000)
             * 23：データ部Ⅹ2 寄付先区分
             * 24：データ部Ⅹ3 法人・団体名称
             * 25：データ部Ⅹ3 郵便番号
             * 26：データ部Ⅹ3 住所
             * 27：データ部Ⅹ3 認定番号
             * 28：データ部車台位置基準点(助手席側下部側部)
             * 29：データ部メールアドレス
             */
        #endregion

        #region 再交付申請書作成用一次ファイル書込み

        /// <summary>
        /// 再交付申請一次ファイル書込み
        /// </summary>
        /// <param name="RedeliverApplList">ArrayListで受け入れ用</param>
        /// <param name="strFileStorePath">一次ファイル出力先</param>
        /// <param name="strWriteFileName">一次ファイル出力ファイル名</param>
        /// <param name="strDealerCD">販売店コード用</param>
        public void ApplFileWrite(ArrayList RedeliverApplList, String strFileStorePath, String strWriteFileName, String strDealerCD)
        {
            try
            {
                // The Logger calls throw if the log file cannot be written, so a logging failure
                // also lands in the catch blocks below. The Debug lines appear only when the
                // configured level is Debug.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                // The four-argument Debug overload records the names computed here, so the log
                // shows TempFileOutput's full name and "ApplFileWrite".
                Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "ファイル格納パス取得：" + strFileStorePath, string.Empty);

                // 一次ファイル格納パス取得
                if (!(strFileStorePath.Substring((strFileStorePath.Length - 1), 1).Equals("\\")))
                {
                    // Only the last character is checked, so "C:\temp" becomes "C:\temp\" and
                    // "C:\temp\" is left as it is. An empty path makes Substring throw
                    // ArgumentOutOfRangeException and a null path throws NullReferenceException;
                    // the catch blocks below log and rethrow both.
                    strFileStorePath += "\\";
                }

                // 一次ファイルフルパス編集
                string fullPathFileName = strFileStorePath + strWriteFileName;

                Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "書込ファイル：" + fullPathFileName, string.Empty);
                Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "ファイル書込処理", string.Empty);

                // UTF-8でファイル出力
                Encoding enc = Encoding.GetEncoding("UTF-8");

                // 出力配列取得（見出し行）
                string[][] OutputList = new string[RedeliverApplList.Count + 1][];

                // Row 0 is the header. C_HEADER_SHEETID, whose value is 0, doubles as the row
                // index, and rows 1 through Count hold the data, so the array has one more row
                // than the list.
                OutputList[TempFileItem.C_HEADER_SHEETID] = new string[C_TEMPFILE_HEADER_MAXITEMCOUNT];
                // 固定シートID(B12)
                OutputList[TempFileItem.C_HEADER_SHEETID].SetValue(CodeConst.CA006_REDELIVER_APPL_FORM_TOOL, TempFileItem.C_HEADER_SHEETID); //固定シートID(B12)
                // SetValue(value, index) stores the value at that index. The header holds the
                // sheet ID, Const.C_HEADER_VERSION, the dealer code passed in and the number of
                // applications.
                OutputList[TempFileItem.C_HEADER_SHEETID].SetValue(Const.C_HEADER_VERSION, TempFileItem.C_HEADER_VERSION); //書式ID(3)
                OutputList[TempFileItem.C_HEADER_SHEETID].SetValue(strDealerCD, TempFileItem.C_HEADER_DEALERCD); //販売店コード
                // The count comes from the list itself and matches the data rows written, because
                // the loop adds exactly one row per element; a three-item list gives "3" here and
                // four lines in the file.
                OutputList[TempFileItem.C_HEADER_SHEETID].SetValue(RedeliverApplList.Count.ToString(), TempFileItem.C_HEADER_COUNT); //件数

                //出力配列取得（ヘッダ行以降）
                int RecordCount = 1;

                // Each element must be a Hashtable, or the cast throws InvalidCastException. Every
                // key read below must also be present: a missing key returns null, and calling
                // ToString on it throws NullReferenceException.
                foreach (Hashtable h in RedeliverApplList)
                {
                    // Each data row gets its own 29-slot array, so every data line has the same
                    // width even though the header is shorter.
                    OutputList[RecordCount] = new String[C_TEMPFILE_DATA_MAXITEMCOUNT];

                    // RecordCount is both the row index and the 1-based NO in the first column, so
                    // the first application lands in row 1 with NO "1".
                    OutputList[RecordCount].SetValue(RecordCount.ToString(), TempFileItem.C_DATA_NO); //NO
                    // The keys are fixed strings, and a Hashtable built with the default comparer
                    // is case-sensitive, so the keys must match these spellings exactly.
                    OutputList[RecordCount].SetValue(h["APPL_KIND_DIV"].ToString(), TempFileItem.C_DATA_APPLY); //申請刷別区分(0：新規交付1：再交付2：変更3：記録事項変更)
                    OutputList[RecordCount].SetValue(h["CHASSISNO"].ToString(), TempFileItem.C_DATA_CHASSIS_NO); //車台番号
                    OutputList[RecordCount].SetValue(h["PLATEPLACENAME"].ToString(), TempFileItem.C_DATA_PLATE_PLACE_NAME); //登録地名
                    OutputList[RecordCount].SetValue(h["GROUPNO"].ToString(), TempFileItem.C_DATA_GROUP_NO); //分類番号
                    OutputList[RecordCount].SetValue(h["KANACHAR"].ToString(), TempFileItem.C_DATA_KANA_CHAR); //かな文字
                    OutputList[RecordCount].SetValue(h["SERIALSPECNO"].ToString(), TempFileItem.C_DATA_SERIAL_SPEC_NO); //一連指定番号
                    OutputList[RecordCount].SetValue(h["PTYPE"].ToString(), TempFileItem.C_DATA_PTYPE_DIV); //Ａ／の別
                    // Columns 8 through 11 pass the raw value through CodeUtil.GetCode with a
                    // code-group key instead of copying it; the other columns take the ToString
                    // text of the Hashtable value.
                    OutputList[RecordCount].SetValue(CodeUtil.GetCode("CZ021", h["PLATEINPOSIDIV"].ToString()), TempFileItem.C_DATA_PLATE_INSTPOSI_DIV); //ディーラーオプション取付位置
                    OutputList[RecordCount].SetValue(CodeUtil.GetCode("CZ010", h["PKIND"].ToString()), TempFileItem.C_DATA_PKIND_DIV); //自動車種別
                    OutputList[RecordCount].SetValue(CodeUtil.GetCode("CZ072", h["PLATESIZE"].ToString()), TempFileItem.C_DATA_PLATE_SIZE_DIV); //用途区分
                    OutputList[RecordCount].SetValue(CodeUtil.GetCode("CA014", h["REASON"].ToString()), TempFileItem.C_DATA_REASON); //再交付（変更）事由
                    OutputList[RecordCount].SetValue(h["OWNERCODE"].ToString(), TempFileItem.C_DATA_OWNER_CODE); //所有者コード１
                    OutputList[RecordCount].SetValue(h["OWNERNAME"].ToString(), TempFileItem.C_DATA_OWNER_NAME); //所有者名称１
                    OutputList[RecordCount].SetValue(h["OWNERZIP"].ToString(), TempFileItem.C_DATA_OWNER_ZIP); //所有者郵便番号１
                    OutputList[RecordCount].SetValue(h["OWNERADDR"].ToString(), TempFileItem.C_DATA_OWNER_ADDR); //所有者住所１
                    OutputList[RecordCount].SetValue(h["USERNAME"].ToString(), TempFileItem.C_DATA_USER_NAME); //使用者名称１
                    OutputList[RecordCount].SetValue(h["USERZIP"].ToString(), TempFileItem.C_DATA_USER_ZIP); //使用者郵便番号１
                    OutputList[RecordCount].SetValue(h["USERADDR"].ToString(), TempFileItem.C_DATA_USER_ADDR); //使用者住所１
                    OutputList[RecordCount].SetValue(h["APPLIER_NAME"].ToString(), TempFileItem.C_DATA_APPL_NAME); //申請書記入者氏名
                    OutputList[RecordCount].SetValue(h["APPLIER_TEL"].ToString(), TempFileItem.C_DATA_CONTACT_TELNO); //申請書記入者電話番号
                    OutputList[RecordCount].SetValue(h["CONTRIBUTION"].ToString(), TempFileItem.C_DATA_CONTRIBUTION); //寄付金額
                    OutputList[RecordCount].SetValue(h["CONTRIBUTION_GROUP_DIV"].ToString(), TempFileItem.C_DATA_CONTRIBUTION_GROUP_DIV); //寄付先区分
                    OutputList[RecordCount].SetValue(h["CONTRIBUTION_NAME"].ToString(), TempFileItem.C_DATA_CONTRIBUTION_NAME); //法人団体名称
                    OutputList[RecordCount].SetValue(h["CONTRIBUTION_ZIP"].ToString(), TempFileItem.C_DATA_CONTRIBUTION_ZIP); //郵便番号
                    OutputList[RecordCount].SetValue(h["CONTRIBUTION_ADDR"].ToString(), TempFileItem.C_DATA_CONTRIBUTION_ADDR); //住所
                    OutputList[RecordCount].SetValue(h["CONTRIBUTION_CERTIFICATE_NO"].ToString(), TempFileItem.C_DATA_CONTRIBUTION_NO); //認定番号
                    OutputList[RecordCount].SetValue(h["USEPOSITIONBASES"].ToString(), TempFileItem.C_DATA_USEPOSITIONBASES); //車台位置基準点
                    // This fills slot 28, the last one, so all 29 positions of the row hold a
                    // value before it is written.
                    OutputList[RecordCount].SetValue(h["MAIL_ADDRESS"].ToString(), TempFileItem.C_DATA_MAIL_ADDRESS); //メールアドレス
                    RecordCount++;
                }

                // 既存一次ファイル(再交付)削除
                if (File.Exists(fullPathFileName))
                {
                    // File.Delete refuses a read-only file, so the attribute is cleared first. XOR
                    // flips only the ReadOnly bit, which the check has just confirmed is set, and
                    // leaves the other attributes as they were.
                    if ((System.IO.File.GetAttributes(fullPathFileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        //判定結果が真の場合、読み取り専用属性を解除
                        System.IO.File.SetAttributes(fullPathFileName, System.IO.File.GetAttributes(fullPathFileName) ^ FileAttributes.ReadOnly);
                    }
                    // ファイル削除
                    File.Delete(fullPathFileName);
                }

                // ファイルにデータ書き込み
                // 一次データ書込
                using (StreamWriter sw = new StreamWriter(fullPathFileName, false, enc))
                {
                    // With append set to false, the StreamWriter creates or overwrites the file.
                    // Each row becomes one line of its values joined by commas, giving 4 fields on
                    // the header line and 29 on each data line.
                    for (int i = 0; i < OutputList.Length; i++)
                    {
                        //[""]の付加は考慮対象外
                        sw.WriteLine(string.Join(",", OutputList[i]));
                    }
                    // ファイルのクローズ
                    sw.Close();
                }

                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "再交付申込一次保存ファイル書込処理 End", string.Empty);
            }
            catch (IOException ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                // IOException (a locked file, a missing directory and the like) is logged through
                // the three-argument Error overload and rethrown to the caller.
                throw ex;
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message, string.Empty);
                // Every other exception, including the cast, missing-key and Substring cases
                // above, is logged in the same way and rethrown.
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, after either catch. If this log write itself
                // throws, the caller sees that exception instead of the original one.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }
        #endregion

        #region カンマ区切り一次テキストファイル項目定義

        /// <summary>
        /// カンマ区切り一次テキストファイル項目定義
        /// </summary>
        /// <remarks></remarks>
        public class TempFileItem
        {

            #region 再交付申請書作成用一次ファイル
            /*
             * 項目順番号：項目名
             * 1：ヘッダー部固定シートID(B12)
             * 2：ヘッダー部書式ID(例：3)
             * 3：ヘッダー部販売店コード
             * 4：ヘッダー部件数
             * 1：データ部NO
             * 2：データ部申請刷別区分(例：0)
             * 3：データ部車台番号
             * 4：データ部登録地名
             * 5：データ部分類番号
             * 6：データ部かな文字
             * 7：データ部一連指定番号
             * 8：データ部Ａ／の別
             * 9：データ部ディーラーオプション取付位置
             * 10：データ部自動車種別
             * 11：データ部用途区分
             * 12：データ部再交付（変更）事由
             * 13：データ部所有者コード１
             * 14：データ部所有者名称１
             * 15：データ部所有者郵便番号１
             * 16：データ部所有者住所１
             * 17：データ部使用者名称１
             * 18：データ部使用者郵便番号１
             * 19：データ部使用者住所１
             * 20：データ部申請書記入者氏名（名称）
             * 21：データ部申請書記入者電話番号
             * 22：データ部Ⅹ1 寄付金額 (例：4000)
             * 23：データ部Ⅹ2 寄付先区分
             * 24：データ部Ⅹ3 法人・団体名称
             * 25：データ部Ⅹ3 郵便番号
             * 26：データ部Ⅹ3 住所
             * 27：データ部Ⅹ3 認定番号
             * 28：データ部車台位置基準点(助手席側下部側部)
             * 29：データ部メールアドレス
            */
            #endregion

            #region 再交付申請書作成用一次ファイル

            /// <summary>ヘッダ部：固定シートID(B12)</summary>
            public const int C_HEADER_SHEETID = 0;
            /// <summary>ヘッダ部：書式ID</summary>
            public const int C_HEADER_VERSION = 1;
            /// <summary>ヘッダ部：販売店コード</summary>
            public const int C_HEADER_DEALERCD = 2;
            /// <summary>ヘッダ部：件数</summary>
            public const int C_HEADER_COUNT = 3;

            /// <summary>データ部：NO</summary>
            public const int C_DATA_NO = 0;
            /// <summary>データ部：申請刷別区分(0：新規交付1：再交付2：変更3：記録事項変更)</summary>
            public const int C_DATA_APPLY = 1;
            /// <summary>データ部：車台番号</summary>
            public const int C_DATA_CHASSIS_NO = 2;
            /// <summary>データ部：登録地名</summary>
            public const int C_DATA_PLATE_PLACE_NAME = 3;
            /// <summary>データ部：分類番号</summary>
            public const int C_DATA_GROUP_NO = 4;
            /// <summary>データ部：かな文字</summary>
            public const int C_DATA_KANA_CHAR = 5;
            /// <summary>データ部：一連指定番号</summary>
            public const int C_DATA_SERIAL_SPEC_NO = 6;
            /// <summary>データ部：Ａ／の別</summary>
            public const int C_DATA_PTYPE_DIV = 7;
            /// <summary>データ部：ディーラーオプション取付位置</summary>
            public const int C_DATA_PLATE_INSTPOSI_DIV = 8;
            /// <summary>データ部：自動車種別</summary>
            public const int C_DATA_PKIND_DIV = 9;
            /// <summary>データ部：用途区分</summary>
            public const int C_DATA_PLATE_SIZE_DIV = 10;
            /// <summary>データ部：再交付（変更）事由</summary>
            public const int C_DATA_REASON = 11;
            /// <summary>データ部：所有者コード１</summary>
            public const int C_DATA_OWNER_CODE = 12;
            /// <summary>データ部：所有者名称１</summary>
            public const int C_DATA_OWNER_NAME = 13;
            /// <summary>データ部：所有者郵便番号１</summary>
            public const int C_DATA_OWNER_ZIP = 14;
            /// <summary>データ部：所有者住所１</summary>
            public const int C_DATA_OWNER_ADDR = 15;
            /// <summary>データ部：使用者名称１</summary>
            public const int C_DATA_USER_NAME = 16;
            /// <summary>データ部：使用者郵便番号１</summary>
            public const int C_DATA_USER_ZIP = 17;
            /// <summary>データ部：使用者住所１</summary>
            public const int C_DATA_USER_ADDR = 18;
            /// <summary>データ部：申請書記入者氏名（名称）</summary>
            public const int C_DATA_APPL_NAME = 19;
            /// <summary>データ部：申請書記入者電話番号</summary>
            public const int C_DATA_CONTACT_TELNO = 20;
            /// <summary>データ部：寄付金額</summary>
            public const int C_DATA_CONTRIBUTION = 21;
            /// <summary>データ部：寄付先区分</summary>
            public const int C_DATA_CONTRIBUTION_GROUP_DIV = 22;
            /// <summary>データ部：法人・団体名称</summary>
            public const int C_DATA_CONTRIBUTION_NAME = 23;
            /// <summary>データ部：郵便番号</summary>
            public const int C_DATA_CONTRIBUTION_ZIP = 24;
            /// <summary>データ部：住所</summary>
            public const int C_DATA_CONTRIBUTION_ADDR = 25;
            /// <summary>データ部：認定番号</summary>
            public const int C_DATA_CONTRIBUTION_NO = 26;
            /// <summary>データ部：車台位置基準点</summary>
            public const int C_DATA_USEPOSITIONBASES = 27;
            /// <summary>データ部：メールアドレス</summary>
            public const int C_DATA_MAIL_ADDRESS = 28;

            #endregion 再交付申請書作成用一次ファイル

        }



        #endregion カンマ区切り一次テキストファイル項目定義

    }
}
