/*
 * Loads saved application records from a chosen CSV file, or from a .enc file that is first
 * decrypted to a temporary CSV, and validates them before they reach the screen. ScreenInit must
 * run first to create the RedeliverAppl holder. btnFileIncludeClick asks for a file, checks its
 * extension, clears the holder's list and calls FileInclude. FileInclude reads one header line and
 * then the data lines, collects the messages for the header or for one line into a single dialog,
 * and stops at the first failing part. Passing lines become Hashtables in a local list that is
 * copied into AryRedeliverApplList only on success. CheckPlateInstposiDivAndPtypeDiv supplies the
 * mounting-position rules.
 */
using System;
using System.Text;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message;
using System.Windows.Forms;
using System.IO;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Context;
using System.Collections;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Reflection;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Biz 
{
    /// <summary>
    /// Keeps the import result in one RedeliverAppl holder across calls. The class declares no
    /// constructor, so the holder starts null and ScreenInit creates it.
    /// </summary>
    public class BizGTBA0101
    {

        /*
         *一次保存リストを格納する場所
         */
        private RedeliverAppl redeliverappl;

        /// <summary>
        /// Gives access to the holder whose AryRedeliverApplList receives the imported records. It
        /// stays null until ScreenInit runs, and btnFileIncludeClick dereferences it without a null
        /// test, so ScreenInit must be called before the first import.
        /// </summary>
        internal RedeliverAppl RedeliverApplGTBA0101
        {
            get { return redeliverappl; }
            set { redeliverappl = value; }
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        internal void ScreenInit()
        {
            // Replaces the holder with a fresh RedeliverAppl and an empty ArrayList, which
            // discards any earlier import. An exception is logged by its message and rethrown, and
            // the finally block writes the end-of-method entry whether or not the method fails.
            try
            {
                // MethodBase.GetCurrentMethod supplies the declaring class name and the method
                // name for each log call, so the start, end and error entries of this class are
                // tagged the same way.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                RedeliverApplGTBA0101 = new RedeliverAppl();
                RedeliverApplGTBA0101.AryRedeliverApplList = new ArrayList();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                // The exception goes back to the caller after logging, so a failed initialisation
                // is not hidden from the screen code.
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 
        /// ファイル取込ボタンクリック時、ファイル存在チェック行う 。
        /// </summary>
        internal bool btnFileIncludeClick()
        {
            // Returns false without touching the current list when the dialog is not confirmed or
            // the extension is not supported. Otherwise it clears the list, lets FileInclude fill
            // a local list, and copies that list in only when FileInclude returns true. Exceptions
            // from the dialog or from FileInclude are logged and rethrown, and the finally block
            // logs the method end.
            try
            {
                //Log
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                OpenFileDialog ofd = new OpenFileDialog();
                DialogResult dResult = DialogResult.None;
                string openfilefullpath = null;
                string strReadFileName = null;
                string strReadFileExtension = null;
                string strFileDirectory = null;
                string strStartUpPath = Application.StartupPath;
                ArrayList redeliverApplList = null;

                //ファイルダイアログの初期フォルダと拡張子設定
                ofd.Filter = "一次保存ファイル(*.enc;*.csv)|*.enc;*.csv|すべてのファイル(*.*)|*.*";
                // The filter's second entry lets the user pick a file of any type, so the
                // extension is checked again after the dialog closes. The file name is reset to
                // empty so the dialog opens without a preset name.
                ofd.FileName = string.Empty;
                dResult = ofd.ShowDialog(); 

                // Any result other than OK, for example Cancel or closing the dialog, ends the
                // click with false and leaves AryRedeliverApplList as it was.
                if (!dResult.Equals(DialogResult.OK))
                {
                    return false;
                }

                // FileName holds the full path of the chosen file. Only its last segment is used
                // for the extension test, and the folder is derived from it separately below.
                openfilefullpath = ofd.FileName;

                strReadFileName = Path.GetFileName(openfilefullpath);

                // The extension runs from the last dot of the bare file name to the end and
                // includes the dot. A name without a dot gives an empty extension. Example:
                // 'list.backup.enc' gives '.enc' and 'list' gives ''.
                int intExtensionIndex = strReadFileName.LastIndexOf(".");
                strReadFileExtension = intExtensionIndex >= 0 ? strReadFileName.Substring(intExtensionIndex) : string.Empty;
                // string.Equals compares ordinally and is case-sensitive. The file passes only
                // when its extension equals one of the two constants exactly. Because & does not
                // short-circuit, both comparisons are evaluated. A failing name returns before the
                // list is cleared, so the previous import stays in place.
                if (!strReadFileExtension.Equals(Const.C_EXTENSION_CSV) & !strReadFileExtension.Equals(Const.C_EXTENSION_ENC))
                {
                    MsgUtil.MsgSelect("ML001E", "ファイル拡張子");
                    return false;
                }

                // The wait cursor set here is put back to Cursors.Default by FileInclude's outer
                // finally, which runs on every exit from FileInclude, including its early false
                // returns.
                Cursor.Current = Cursors.WaitCursor;
                // The separator is appended because FileInclude joins this folder and a file name
                // by plain string concatenation, not Path.Combine.
                strFileDirectory = Path.GetDirectoryName(openfilefullpath) + Path.DirectorySeparatorChar;
                redeliverApplList = new ArrayList();

                // The list is cleared before reading, so a false return or an exception from
                // FileInclude leaves the screen with no records instead of the previous import.
                RedeliverApplGTBA0101.AryRedeliverApplList = new ArrayList();

                // FileInclude shows its own error dialogs and fills the local list by reference,
                // so a false result is passed straight to the caller.
                if (!FileInclude(strFileDirectory, strReadFileName, ref redeliverApplList))
                    return false;

                // AryRedeliverApplList にredeliverApplList をセット(ArrayList)
                RedeliverApplGTBA0101.AryRedeliverApplList = (ArrayList)redeliverApplList.Clone();
                // ArrayList.Clone makes a shallow copy: the new list shares the same Hashtable
                // records. The local reference is released afterwards.
                redeliverApplList = null;
            }
            catch (Exception ex)
            {
                // If FileInclude was reached, the list has already been cleared when this handler
                // runs. The exception is logged by its message and rethrown.
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
            // Reached only after FileInclude returned true, because each failing branch inside the
            // try returns false.
            return true;
        }


        /// <summary>
        /// 
        /// 選択したファイルを読み込み、ヘッダ部とデータ部をチェックする。
        /// </summary>
        /// <param name="strFileDirectory">選択したファイルのフォルダ</param>
        /// <param name="strReadFileName">選択したファイル名</param>
        /// <param name="redeliverApplList">読込結果</param>
        private bool FileInclude(string strFileDirectory, string strReadFileName, ref ArrayList redeliverApplList)
        {

            // Reads one file, checks its header line, then checks the data lines in order and adds
            // one Hashtable per passing line to redeliverApplList. It returns false after a
            // message for a missing file, a failed decryption, an empty file, a bad header, header
            // value errors, or a data line with the wrong column count or invalid values. Within
            // the header, or within one line, all failing checks go into one message. Lines after
            // a failing line are not examined, and the caller does not copy the list after a false
            // result.
            string[] strReadFile = null;
            int intReadFileCount = 0;
            string[] strReadLines = null;
            string strErrMsg = null;
            string strErrMsgTotal = null;
            // Decides whether the current entry of the folder scan is read. It switches on when
            // the scanned name equals the chosen name, or it is on from the start when no name is
            // given.
            bool booBlReadFileFlg = true;
            string strReadFileExtension = null;
            // Holds the path of each decrypted CSV so that the inner finally can delete it. It is
            // allocated only for .enc input and sized to the number of .enc files found.
            string[] strTargetFilepath = null;
            int intTargetFileCount = 0;

            // ヘッダー部
            bool booBlFormatFlgHeader = false;
            // Set when a number-plate part fails. The later group, kana, serial and completeness
            // checks of the same line are then skipped, so a line gets at most one plate-number
            // message from those checks.
            bool booBlFormatFlgData = false;
            string strdChohyoId = null;
            string strVersion = null;
            string strDealerCd = null;
            string strdCardSum = null;

            string strNo = null;
            string strApplyDiv = null;

            string strChassisno = null;
            string strPlateplaceName = null;
            string strGroupNo = null;
            string strQana = null;
            string strSerialSpecNo = null;
            string strPtype = null;
            string strPlateInstposiDiv = null;
            string strPkind = null;
            string strPlatesize = null;
            string strReason = null;
            string strOwnerCode = null;
            string strOwnerName = null;
            string strOwnerZip = null;
            string strOwnerAddr = null;
            string strUsername = null;
            string strUserzip = null;
            string strUserAddr = null;
            string strApplierName = null;
            string strApplierTel = null;
            string strMailAddr = null;
            string strContribution = null;
            string strContributionGroupDiv = null;
            string strContributionName = null;
            string strContributionZip = null;
            string strContributionAddr = null;
            string strContributionCertificateNo = null;
            string strUsepositionBases = null;

            string[] strCol = null;


            //エラーチェック
            bool errFlg = false;
            string strDecFileName = null;
            // Reused for each text field so that lengths count text elements (grapheme clusters)
            // instead of UTF-16 chars. A surrogate pair, or a base letter with a combining mark,
            // counts as one toward the 4, 15, 30 and 100 limits used below.
            StringInfo si;

            //Log
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                // The wait cursor covers the whole read. The outer finally resets it to
                // Cursors.Default on every exit path, including exceptions.
                Cursor.Current = Cursors.WaitCursor;

                strReadFile = null;
                intReadFileCount = 0;
                strTargetFilepath = null;
                booBlReadFileFlg = true;
                strReadFileExtension = null;

                strErrMsg = null;
                strErrMsgTotal = null;

                Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "ファイルリスト取得", string.Empty);
                strErrMsg = string.Empty;
                strErrMsgTotal = string.Empty;
                strReadFileExtension = string.Empty;

                // For a non-empty name, the extension runs from the last dot to the end.
                // btnFileIncludeClick passes only names that passed its extension check, so a dot
                // is present. An empty name leaves the extension empty, which selects the .enc
                // listing below.
                if (!strReadFileName.Equals(string.Empty))
                {
                    strReadFileExtension = strReadFileName.Substring(strReadFileName.LastIndexOf("."));
                }
                // A .csv choice looks up just that file name in its folder. Any other extension
                // lists the .enc files placed directly in the folder, without subfolders, so the
                // chosen file can be found among them by name.
                if (strReadFileExtension.Equals(Const.C_EXTENSION_CSV))
                {
                    //対象先ファイルのパスを取得
                    strReadFile = Directory.GetFiles(strFileDirectory, strReadFileName, SearchOption.TopDirectoryOnly);
                }
                else
                {
                    strReadFile = Directory.GetFiles(strFileDirectory, "*.enc", SearchOption.TopDirectoryOnly);
                }
                //総ファイル数をカウント
                if (strReadFile == null)
                {
                    intReadFileCount = 0;
                }
                else
                {
                    intReadFileCount = strReadFile.Length;

                    //昇順に並びかえる
                    Array.Sort(strReadFile);

                    // Only .enc input needs cleanup slots. The loop below fills at most one slot
                    // because it breaks after the first file it reads. Unused slots stay null and
                    // are skipped in the finally.
                    if (!strReadFileExtension.Equals(Const.C_EXTENSION_CSV))
                    {
                        //後処理で使用するのでstrTargetFilepathは格納しておく
                        strTargetFilepath = new string[intReadFileCount];
                    }
                }

                // Reached when the lookup found nothing, for example when the chosen .csv was
                // removed after the dialog closed or the folder has no .enc file. The same
                // decryption message is shown for both extensions.
                if (intReadFileCount < 1)
                {
                    Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "ファイル存在なし", string.Empty);
                    MsgUtil.MsgSelect("ML003E", "ファイル復号化");
                    return false;
                }
                // The inner try exists for its finally. That block deletes decrypted temporary
                // files when the block is left, including the early false returns and exceptions
                // below.
                try
                {
                    Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "ファイルコピー", string.Empty);

                    // One InputCheck instance is created per call and used for the cross-field
                    // contribution check of each passing data line.
                    InputCheck ic = new InputCheck();
                    // Decrypted output goes to the source folder by default. decfilepath already
                    // ends with the separator added by btnFileIncludeClick.
                    string decfilepath = strFileDirectory;

                    // With a chosen name, the scan starts switched off and skips sorted entries
                    // until the matching one; with an empty name, the first entry is read.
                    // Example: in a folder with a.enc, b.enc and c.enc where b.enc was chosen,
                    // a.enc is skipped, b.enc is read, and the loop stops before c.enc.
                    if (strReadFileName.Equals(string.Empty))
                    {
                        //読込ファイル名フィールドブランクの場合
                        booBlReadFileFlg = true;
                    }
                    else
                    {
                        booBlReadFileFlg = false;
                    }

                    foreach (string filepath in strReadFile)
                    {
                        // Header values are cleared at the start of each entry. strDealerCd is not
                        // cleared here, but it is overwritten when a header is read.
                        string strFileName = Path.GetFileName(filepath);

                        strDecFileName = string.Empty;
                        strdChohyoId = string.Empty;
                        strVersion = string.Empty;
                        strdCardSum = string.Empty;
                        strReadLines = null;
                        strCol = null;
                        // The comparison of the bare file name with the chosen name is exact and
                        // case-sensitive.
                        if (strFileName.Equals(strReadFileName))
                        {
                            booBlReadFileFlg = true;
                        }
                        if (booBlReadFileFlg)
                        {
                            string decfilefullpath = null;
                            if (strReadFileExtension.Equals(Const.C_EXTENSION_CSV))
                            {
                                // CSV input is read in place, from the source folder plus its file
                                // name.
                                decfilefullpath = decfilepath + strFileName;
                            }
                            else
                            {
                                // The output name is formed by replacing the .enc constant with
                                // the .csv constant wherever string.Replace finds it. Example:
                                // 'b.enc' becomes 'b.csv'.
                                strDecFileName = strFileName.Replace(Const.C_EXTENSION_ENC, Const.C_EXTENSION_CSV);
                                decfilefullpath = decfilepath + strDecFileName;

                                // If a CSV of that name already exists next to the encrypted file,
                                // the output is redirected into the work folder under the start-up
                                // folder, so the existing file is not written over. Otherwise the
                                // decrypted CSV is written beside the source.
                                if (File.Exists(decfilefullpath))
                                {
                                    // The work folder is created on demand. The inner finally
                                    // removes it again together with its contents. Its path is
                                    // formed by plain concatenation of the start-up folder, the
                                    // constant and the file name.
                                    if (!Directory.Exists(Application.StartupPath + Const.C_WORK_FILEDIRECTORY))
                                    {
                                        Directory.CreateDirectory(Application.StartupPath + Const.C_WORK_FILEDIRECTORY);
                                    }
                                    decfilefullpath = Application.StartupPath + Const.C_WORK_FILEDIRECTORY + strDecFileName;
                                }

                                // A failed decryption ends the import with the decryption message.
                                // The target path is recorded for deletion only after decryption
                                // succeeds.
                                if (!CryptoUtil.DecriptAesEcb("YOUR_16_BYTE_KEY", filepath, decfilefullpath))
                                {
                                    Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "復号化エラー", string.Empty);
                                    MsgUtil.MsgSelect("ML003E", "ファイル復号化");
                                    return false;
                                }
                                // intTargetFileCount is the next free slot in the pre-sized array.
                                // The recorded path is deleted in the finally, whichever folder it
                                // was written to.
                                strTargetFilepath.SetValue(decfilefullpath, intTargetFileCount);
                                intTargetFileCount++;
                            }
                            //ファイル読込
                            System.Text.Encoding utf8Enc = System.Text.Encoding.GetEncoding("UTF-8");
                            // The whole file is loaded as UTF-8, and line endings are stripped.
                            // Element 0 is the header and the data lines follow, which is why
                            // later checks compare the header count with Length - 1. An empty file
                            // gives zero lines and fails as a header format error.
                            strReadLines = File.ReadAllLines(decfilefullpath, utf8Enc);

                            Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "ファイル読込" + decfilefullpath, string.Empty);

                            //ファイルフォーマットチェック ヘッダ部
                            if ((strReadLines == null) || (strReadLines.Length.Equals(0)))
                            {
                                //ヘッダ部
                                MsgUtil.MsgSelect("ML001E", "ヘッダ部のファイル形式");
                                return false;
                            }

                            //カラム分割 ヘッダ部
                            strCol = strReadLines[0].Split(",".ToCharArray());
                            // The header must split into exactly four comma-separated columns.
                            // Quotes are not recognised, so a comma inside a value changes the
                            // count. Example: 'A,B,123456,2' passes and 'A,B,2' fails.
                            if (!strCol.Length.Equals(4))
                            {
                                //ヘッダ部
                                MsgUtil.MsgSelect("ML001E", "ヘッダ部のファイル形式");
                                Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "ヘッダ部のファイル形式エラー", string.Empty);
                                return false;
                            }
                            // Marks that a matching file was read, so the test after the loop can
                            // tell a scan that never matched apart from a real read.
                            booBlFormatFlgHeader = true;

                            // Only the version and the dealer code are trimmed. The form ID and
                            // the count keep any surrounding spaces, so ' 2' in the count column
                            // fails the digits-only test below.
                            strdChohyoId = strCol[0];
                            strVersion = strCol[1].Trim();
                            strDealerCd = strCol[2].Trim();
                            strdCardSum = strCol[3];
                            // Leaving the loop after the first file read limits the import to one
                            // file, even when the .enc listing holds several.
                            break;
                        }
                    }

                    //ファイルフォーマットチェック
                    if (!booBlFormatFlgHeader)
                    {
                        //ヘッダ部
                        MsgUtil.MsgSelect("ML001E", "ヘッダ部のファイル形式");
                        // Reached when no listed entry's name equalled the chosen name, so no
                        // header was read. This is reported as a header format error.
                        Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "読込ファイルなし", string.Empty);
                        return false;
                    }


                    //ファイル読込
                    Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "ファイル読込", string.Empty);

                    // From here on the header checks do not stop at the first failure. Each
                    // failing check adds its message to strErrMsgTotal and sets errFlg, so the
                    // user sees every header problem in one dialog. The form ID is compared
                    // untrimmed.
                    if (!strdChohyoId.Equals(CodeConst.CA006_REDELIVER_APPL_FORM_TOOL))
                    {
                        strErrMsgTotal = MsgUtil.GetMessageString("ML001E", "帳票ID");
                        errFlg = true;
                    }
                    
                   

                    if (!strVersion.Equals(Const.C_HEADER_VERSION))
                    {
                        // This assign-or-append pattern is repeated for every check: the first
                        // message is assigned, and later ones are joined with Environment.NewLine,
                        // so the dialog text has no leading blank line.
                        if (strErrMsgTotal.Equals(string.Empty))
                        {
                            strErrMsgTotal = MsgUtil.GetMessageString("ML001E", "バージョン");
                        }
                        else
                        {
                            strErrMsgTotal += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "バージョン");
                        }
                        errFlg = true;
                    }

                    // The dealer code may be empty. When present it must be exactly six
                    // characters, all ASCII digits 0-9. Example: '012345' passes, while '12345'
                    // and full-width digits fail, because the regex range [0-9] does not include
                    // full-width digits.
                    if(!string.IsNullOrEmpty(strDealerCd)) 
                    {
                        if(strDealerCd.Length != 6 || !Regex.Replace(strDealerCd, "[0-9]", string.Empty).Equals(string.Empty)) 
                        {
                            if (strErrMsgTotal.Equals(string.Empty))
                            {
                                strErrMsgTotal = MsgUtil.GetMessageString("ML001E", "ディーラコード");
                            }
                            else
                            {
                                strErrMsgTotal += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "ディーラコード");
                            }
                            errFlg = true;
                        }
                    }
                    
                    {
                        // The count is required and is checked in stages: digits only, then a
                        // parse into the range 1 to C_REDELIVERAPPLDATAGRID_MAXROWS, then equality
                        // with the number of data lines. Example: a count of '3' with a header and
                        // three data lines passes; the same file with an extra blank last line
                        // gives Length - 1 = 4 and gets the ML004E message.
                        if (!strdCardSum.Equals(string.Empty))
                        {
                            //件数数字チェック
                            if (!Regex.Replace(strdCardSum, "[0-9]", string.Empty).Equals(string.Empty)) 
                            {
                                if (strErrMsgTotal.Equals(string.Empty))
                                {
                                    strErrMsgTotal = MsgUtil.GetMessageString("ML001E", "件数");
                                }
                                else
                                {
                                    strErrMsgTotal += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "件数");
                                }
                                errFlg = true;



                            }
                            else if (!int.TryParse(strdCardSum, out int intCardSum) || intCardSum < 1 | intCardSum > Const.C_REDELIVERAPPLDATAGRID_MAXROWS)
                            {
                                if (strErrMsgTotal.Equals(string.Empty))
                                {
                                    strErrMsgTotal = MsgUtil.GetMessageString("ML001E", "件数");
                                }
                                else
                                {
                                    strErrMsgTotal += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "件数");
                                }
                                errFlg = true;
                            }
                            else if (int.Parse(strdCardSum) != (strReadLines.Length - 1))
                            {
                                if (strErrMsgTotal.Equals(string.Empty))
                                {
                                    strErrMsgTotal = MsgUtil.GetMessageString("ML004E");
                                }
                                else
                                {
                                    strErrMsgTotal += Environment.NewLine + MsgUtil.GetMessageString("ML004E");
                                }
                                errFlg = true;
                            }
                        }
                        else
                        {
							//件数が入っていないのでその旨のメッセージ
                            if (strErrMsgTotal.Equals(string.Empty))
                            {
                                strErrMsgTotal = MsgUtil.GetMessageString("ML001E", "件数");
                            }
                            else
                            {
                                strErrMsgTotal += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "件数");
                            }
                            errFlg = true;
                        }

                    }

				

                    //エラーが発生した場合中止
                    if (errFlg)
                    {
                        // A header error shows the combined list in one dialog and returns false.
                        // For the log, newlines are replaced by '/' so the entry stays on one
                        // line, and the dialog result is logged as well.
                        Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "ヘッダーエラー表示", string.Empty);
                        DialogResult dResult = MessageBox.Show(strErrMsgTotal, "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        strErrMsgTotal = Regex.Replace(strErrMsgTotal, Environment.NewLine, "/");

                        Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, strErrMsgTotal);
                        Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, strErrMsgTotal, dResult.ToString());
                        return false;
                    }



                    //ヘッダーにエラーが無かったので -> データ部：明細部
                    Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "ヘッダ部チェックOK", string.Empty);
                    // intRecordCount is the 1-based position of the current data line, equal to i.
                    // It appears in messages and is the expected record number.
                    int intRecordCount = 0;

                    //データ部
                    for (int i = 1; i <= strReadLines.Length - 1; i++)
                    {
                        // Each data line is split on commas without quote handling and must give
                        // exactly 29 columns. A wrong count ends the import at once, with a format
                        // message naming the line, before any field is checked.
                        intRecordCount++;

                        //カラム分割 各レコード
                        strCol = strReadLines[i].Split(",".ToCharArray());



                        //ファイルフォーマットチェック
                        if (!strCol.Length.Equals(29))
                        {
                            //明細部
                            MsgUtil.MsgSelect("ML001E", "データ部のファイル形式（" + intRecordCount + "行目）");
                            Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, strErrMsg, string.Empty);
                            return false;
                        }
                        // Columns are taken by fixed position, with strUsepositionBases in column
                        // 27 and strMailAddr last in column 28. Only strGroupNo is trimmed, so
                        // stray spaces in other columns are checked as part of the value.
                        strNo = strCol[0];
                        strApplyDiv = strCol[1];

                        strChassisno = strCol[2];
                        strPlateplaceName = strCol[3];
                        strGroupNo = strCol[4].Trim();
                        strQana = strCol[5];
                        strSerialSpecNo = strCol[6];
                        strPtype = strCol[7];
                        strPlateInstposiDiv = strCol[8];
                        strPkind = strCol[9];
                        strPlatesize = strCol[10];
                        strReason = strCol[11];
                        strOwnerCode = strCol[12];
                        strOwnerName = strCol[13];
                        strOwnerZip = strCol[14];
                        strOwnerAddr = strCol[15];
                        strUsername = strCol[16];
                        strUserzip = strCol[17];
                        strUserAddr = strCol[18];
                        strApplierName = strCol[19];
                        strApplierTel = strCol[20];
                        strContribution = strCol[21];
                        strContributionGroupDiv = strCol[22];
                        strContributionName = strCol[23];
                        strContributionZip = strCol[24];
                        strContributionAddr = strCol[25];
                        strContributionCertificateNo = strCol[26];
                        strUsepositionBases = strCol[27];
                        strMailAddr = strCol[28];

                        //ファイルフォーマットチェック
                        errFlg = false;
                        // The field messages for this line start empty. Each failing field below
                        // adds its message and sets errFlg, so one dialog lists every problem of
                        // the line, and the first line with an error ends the import.
                        strErrMsg = string.Empty;

                        //明細数チェック
                        if (strNo.Equals(string.Empty))
                        {
                            //レコード番号
                            strErrMsg = MsgUtil.GetMessageString("ML001E", "レコード番号");
                            errFlg = true;
                        }
                        else if (!Regex.Replace(strNo, "[0-9]", string.Empty).Equals(string.Empty)) //+-.を除外
                        {
                            strErrMsg = MsgUtil.GetMessageString("ML001E", "レコード番号");
                            errFlg = true;
                        }
                        else if (!int.TryParse(strNo, out int intNo) || intNo < 1 | intNo > Const.C_REDELIVERAPPLDATAGRID_MAXROWS)
                        {
                            strErrMsg = MsgUtil.GetMessageString("ML001E", "レコード番号");
                            errFlg = true;
                        }
                        else
                        {
                            // The record number must be ASCII digits, parse into the range 1 to
                            // C_REDELIVERAPPLDATAGRID_MAXROWS, and equal the line's position among
                            // the data lines. Example: the third data line must carry 3, and '03'
                            // also passes because it parses to 3.
                            if (!int.Parse(strNo).Equals(intRecordCount))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "レコード番号");
                                errFlg = true;
                            }
                        }

                        // The apply kind is accepted when CodeUtil.GetValue returns a non-empty
                        // string for it under CZ289. Later rules branch on CZ289_REDELIVER and
                        // CZ289_EXCHANGE.
                        if (CodeUtil.GetValue("CZ289", strApplyDiv).Equals(string.Empty))
                        {
                            //申請の種類
                            if (strErrMsg.Equals(string.Empty))
                            {
                                // Field messages carry the 1-based data line number. For example,
                                // the second data line reports 申請の種類（2行目）.
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "申請の種類（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申請の種類（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }

                        // The chassis-number rules form an else-if chain, so a line gets at most
                        // one chassis message. The value is required, 2 to 23 characters long, has
                        // no ASCII space, is not all digits when three characters or shorter, and
                        // uses only A-Z, 0-9, '_', '/' and '-'. Examples: '12' and '123' fail,
                        // '1234' and 'AB-123' pass, 'ab123' fails on the lowercase letters.
                        if (strChassisno.Equals(string.Empty))
                        {
                            //車台番号
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "車台番号（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車台番号（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (strChassisno.Length < 2)
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "車台番号（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車台番号（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (strChassisno.Length > 23)
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "車台番号（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車台番号（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (strChassisno.IndexOf(' ') >= 0)
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "車台番号（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車台番号（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (strChassisno.Length <= 3 & Regex.Replace(strChassisno, "[0-9]", string.Empty).Equals(string.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "車台番号（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車台番号（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (!Regex.Replace(strChassisno, "[A-Z_0-9/-]", string.Empty).Equals(string.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "車台番号（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車台番号（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }

                        // Reset for each line before the plate checks. Once a plate part fails,
                        // the later plate checks of this line are skipped.
                        booBlFormatFlgData = false;

                        // strPlateplaceName is optional. When present, it must be at most 4 text
                        // elements long, must contain nothing that CheckWidthIncluded reports for
                        // the Half flag, and must not contain C_2BYTESPACE anywhere. It must not
                        // equal C_CHKPLATEPLACENAME1 or C_CHKPLATEPLACENAME2 when the type is
                        // CZ089_REG_PLATE, and must not equal C_CHKPLATEPLACENAME3 for any type.
                        si = new StringInfo(strPlateplaceName);
                        if (!strPlateplaceName.Equals(string.Empty))
                        {
                            // The text-element count is tested first, so a five-element name fails
                            // on length before the width and content tests run.
                            if (si.LengthInTextElements > 4)
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                                booBlFormatFlgData = true;
                            }
                            else if (CommonCheck.CheckWidthIncluded(strPlateplaceName, CommonCheck.FullHalfFlg.Half))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                                booBlFormatFlgData = true;
                            }
                            else if (strPlateplaceName.IndexOf(Const.C_2BYTESPACE) >= 0)
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                                booBlFormatFlgData = true;
                            }
                            else if (strPtype.Equals(CodeConst.CZ089_REG_PLATE) & (strPlateplaceName.Equals(Const.C_CHKPLATEPLACENAME1) | strPlateplaceName.Equals(Const.C_CHKPLATEPLACENAME2)))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                                booBlFormatFlgData = true;
                            }
                            else if (strPlateplaceName.Equals(Const.C_CHKPLATEPLACENAME3))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                                booBlFormatFlgData = true;
                            }
                        }

                        // The strGroupNo rules depend on the type. For CZ089_REG_PLATE and
                        // CZ089_CAR_PLATE it is optional, at most 3 characters from A-Z, 0-9 or
                        // '_', and must start with a digit. For CZ089_BIKE_PLATE it may be empty,
                        // 'C', 'L' or 'V'. For CZ089_LIGHTBIKE_PLATE it must be one of '0' to '3'.
                        // Other types skip this block.
                        if (!booBlFormatFlgData)
                        {
                            if ((strPtype.Equals(CodeConst.CZ089_REG_PLATE)) || (strPtype.Equals(CodeConst.CZ089_CAR_PLATE)))
                            {
                                if (!strGroupNo.Equals(string.Empty))
                                {
                                    if (strGroupNo.Length > 3)
                                    {
                                        if (strErrMsg.Equals(string.Empty))
                                        {
                                            strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                        }
                                        else
                                        {
                                            strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                        }
                                        errFlg = true;
                                        booBlFormatFlgData = true;
                                    }
                                    else if (!Regex.Replace(strGroupNo, "[A-Z_0-9]", string.Empty).Equals(string.Empty))
                                    {
                                        if (strErrMsg.Equals(string.Empty))
                                        {
                                            strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                        }
                                        else
                                        {
                                            strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                        }
                                        errFlg = true;
                                        booBlFormatFlgData = true;
                                    }
                                    else if (!Regex.Replace(strGroupNo.Substring(0, 1), "[0-9]", string.Empty).Equals(string.Empty))
                                    {
                                        if (strErrMsg.Equals(string.Empty))
                                        {
                                            strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                        }
                                        else
                                        {
                                            strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                        }
                                        errFlg = true;
                                        booBlFormatFlgData = true;
                                    }
                                    else if (strGroupNo.Length >= 2 && Regex.Replace(strGroupNo.Substring(1), "[A-Z]", string.Empty).Equals(string.Empty))
                                    {
                                        if (!strGroupNo.Length.Equals(3))
                                        {
                                            if (strErrMsg.Equals(string.Empty))
                                            {
                                                strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                            }
                                            else
                                            {
                                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                            }
                                            errFlg = true;
                                            booBlFormatFlgData = true;
                                        }
                                    }
                                }
                            }
                            else if (strPtype.Equals(CodeConst.CZ089_BIKE_PLATE))
                            {
                                // A bike-plate group is either empty or exactly 'C', 'L' or 'V'.
                                // Lowercase letters, other letters and longer values fail.
                                if (!strGroupNo.Equals(string.Empty) && !strGroupNo.Equals("C") && !strGroupNo.Equals("L") && !strGroupNo.Equals("V"))
                                {
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    booBlFormatFlgData = true;
                                }

                            }
                            else if (strPtype.Equals(CodeConst.CZ089_LIGHTBIKE_PLATE))
                            {
                                // For CZ089_LIGHTBIKE_PLATE an empty group also fails, unlike the
                                // bike rule above, which allows it.
                                if (!strGroupNo.Equals("0") && !strGroupNo.Equals("1") && !strGroupNo.Equals("2") && !strGroupNo.Equals("3"))
                                {
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    booBlFormatFlgData = true;
                                }
                            }
                        }

                        // strQana is optional. When present it must be a single character that
                        // occurs in C_KANACHAR_PERMIT. The length test comes first because IndexOf
                        // with a longer string would accept any substring of the permitted list.
                        if (!booBlFormatFlgData)
                        {
                            if (!strQana.Equals(string.Empty))
                            {
                                if (!strQana.Length.Equals(1))
                                {
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    booBlFormatFlgData = true;
                                }
                                else if (Const.C_KANACHAR_PERMIT.IndexOf(strQana) < 0)
                                {
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    booBlFormatFlgData = true;
                                }
                            }

                        }

                        // strSerialSpecNo is optional. When present it must be ASCII digits with
                        // no leading zero and must parse into the range 1 to 9999. Examples: '123'
                        // passes, '0123' fails on the leading zero, '12345' fails the range, and a
                        // very long digit string fails TryParse instead of overflowing.
                        if (!booBlFormatFlgData)
                        {
                            if (!strSerialSpecNo.Equals(string.Empty))
                            {

                                if (!Regex.Replace(strSerialSpecNo, "[0-9]", string.Empty).Equals(string.Empty))
                                {
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    booBlFormatFlgData = true;
                                }
                                else if (strSerialSpecNo.Substring(0, 1).Equals("0"))
                                {
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    booBlFormatFlgData = true;
                                }
                                else if (!int.TryParse(strSerialSpecNo, out int intSerialSpecNo) || intSerialSpecNo < 1 | intSerialSpecNo > 9999)
                                {
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    booBlFormatFlgData = true;
                                }
                            }
                        }

                        //パス：全項目 or 四項目
                        //ナンバーでパス
                        if (!booBlFormatFlgData)
                        {
                            // This is the all-or-nothing rule for the plate parts. For
                            // CZ089_REG_PLATE, CZ089_CAR_PLATE and CZ089_LIGHTBIKE_PLATE, the four
                            // parts must be all empty or all filled; for example, a place name and
                            // a serial given with an empty kana fails. It runs only when no plate
                            // part has failed.
                            if ((strPtype.Equals(CodeConst.CZ089_REG_PLATE)) || (strPtype.Equals(CodeConst.CZ089_CAR_PLATE)) || (strPtype.Equals(CodeConst.CZ089_LIGHTBIKE_PLATE)))
                            {
                                if (
                                         (
                                            (!strPlateplaceName.Equals(string.Empty)) || (!strGroupNo.Equals(string.Empty)) || (!strQana.Equals(string.Empty)) || (!strSerialSpecNo.Equals(string.Empty))
                                         )
                                         &
                                         ((strPlateplaceName.Equals(string.Empty)) || (strGroupNo.Equals(string.Empty)) || (strQana.Equals(string.Empty)) || (strSerialSpecNo.Equals(string.Empty)))
                                   )
                                {
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                }
                            }
                            else
                            {
                                // Other types, including CZ089_BIKE_PLATE, apply the rule to the
                                // place name, kana and serial only, so the group may be given or
                                // left out on its own. Example: place 'X', kana 'Y' and serial
                                // '23' with an empty group passes.
                                if ((!strPlateplaceName.Equals(string.Empty)) || (!strQana.Equals(string.Empty)) || (!strSerialSpecNo.Equals(string.Empty)))
                                {
                                    if ((strPlateplaceName.Equals(string.Empty)) || (strQana.Equals(string.Empty)) || (strSerialSpecNo.Equals(string.Empty)))
                                    {
                                        if (strErrMsg.Equals(string.Empty))
                                        {
                                            strErrMsg = MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                        }
                                        else
                                        {
                                            strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "登録番号・車両番号（" + intRecordCount + "行目）");
                                        }
                                        errFlg = true;
                                    }
                                }
                            }
                        }

                        // Which types are valid depends on the apply kind. CZ289_REDELIVER accepts
                        // any type for which CodeUtil.GetValue returns a value under CZ089.
                        // CZ289_EXCHANGE accepts only CZ089_REG_PLATE and CZ089_CAR_PLATE. Other
                        // apply kinds, already reported above, get no type message.
                        if (strApplyDiv.Equals(CodeConst.CZ289_REDELIVER))
                        {
                            if (CodeUtil.GetValue("CZ089", strPtype).Equals(string.Empty))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "自動車種別（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車種別（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            
                        }
                        else
                        {
                            if ((strApplyDiv.Equals(CodeConst.CZ289_EXCHANGE)) && !strPtype.Equals(CodeConst.CZ089_REG_PLATE) && !strPtype.Equals(CodeConst.CZ089_CAR_PLATE))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "自動車種別（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車種別（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }

                        // The mounting position is required and must be exactly one character.
                        // After that it must pass CheckPlateInstposiDivAndPtypeDiv for this apply
                        // kind and type, and it must be CZ021_FRONT, CZ021_BACK or
                        // CZ021_FRONT_BACK.
                        if (strPlateInstposiDiv.Equals(string.Empty))
                        {
                            //取り付け位置
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "取付位置（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "取付位置（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (!strPlateInstposiDiv.Length.Equals(1))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "取付位置（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "取付位置（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else
                        {
                            // The explicit membership test is needed because the helper returns
                            // true for apply kinds and types it has no rule for. One example is a
                            // type outside the four CZ089 constants under CZ289_REDELIVER.
                            if (!CheckPlateInstposiDivAndPtypeDiv(strApplyDiv, strPtype, strPlateInstposiDiv) || (!strPlateInstposiDiv.Equals(CodeConst.CZ021_FRONT) && !strPlateInstposiDiv.Equals(CodeConst.CZ021_BACK) && !strPlateInstposiDiv.Equals(CodeConst.CZ021_FRONT_BACK)))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "取付位置（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "取付位置（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }

                        }
                        // The strPkind rules form one else-if chain. The value is required. The
                        // rugby codes, and the olympic and paralympic codes, are rejected before
                        // the length test; the latter use the label 標板種類. The value must be
                        // exactly one character. CZ089_REG_PLATE and CZ089_CAR_PLATE then need a
                        // code known under CZ010, and the two bike types need CZ010_PAINT. Other
                        // types pass once the length test holds.
                        if (strPkind.Equals(string.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "標板の種類（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の種類（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (strPkind.Equals(CodeConst.CZ010_RUGBY_CO) || strPkind.Equals(CodeConst.CZ010_RUGBY_NOT_CO))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "標板の種類（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の種類（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (strPkind.Equals(CodeConst.CZ010_OLYPARA_CO) || strPkind.Equals(CodeConst.CZ010_OLYPARA_NOT_CO) || strPkind.Equals(CodeConst.CZ010_OLYMPIC_CO) || strPkind.Equals(CodeConst.CZ010_OLYMPIC_NOT_CO) || strPkind.Equals(CodeConst.CZ010_PARALYMPIC_CO) || strPkind.Equals(CodeConst.CZ010_PARALYMPIC_NOT_CO))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "標板種類（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板種類（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (!strPkind.Length.Equals(1))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "標板の種類（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の種類（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (strPtype.Equals(CodeConst.CZ089_REG_PLATE) || strPtype.Equals(CodeConst.CZ089_CAR_PLATE))
                        {
                            if (CodeUtil.GetValue("CZ010", strPkind).Equals(string.Empty))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "標板の種類（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の種類（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }
                        else if (strPtype.Equals(CodeConst.CZ089_BIKE_PLATE) || strPtype.Equals(CodeConst.CZ089_LIGHTBIKE_PLATE))
                        {
                            if (!strPkind.Equals(CodeConst.CZ010_PAINT))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "標板の種類（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の種類（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }

                        // strPlatesize must be one ASCII digit and must then fit the type:
                        // CZ072_LARGE or CZ072_MEDIUM for CZ089_REG_PLATE, CZ072_SMALL or
                        // CZ072_MEDIUM for CZ089_CAR_PLATE, and CZ072_SMALL for both bike types.
                        // Other types accept any single digit.
                        if (strPlatesize.Equals(string.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "標板の大きさ（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の大きさ（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (!strPlatesize.Length.Equals(1))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "標板の大きさ（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の大きさ（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (!Regex.Replace(strPlatesize, "[0-9]", string.Empty).Equals(string.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "標板の大きさ（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の大きさ（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (strPtype.Equals(CodeConst.CZ089_REG_PLATE))
                        {
                            if (!strPlatesize.Equals(CodeConst.CZ072_LARGE) && !strPlatesize.Equals(CodeConst.CZ072_MEDIUM))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "標板の大きさ（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の大きさ（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }
                        else if (strPtype.Equals(CodeConst.CZ089_CAR_PLATE))
                        {
                            if (!strPlatesize.Equals(CodeConst.CZ072_SMALL) && !strPlatesize.Equals(CodeConst.CZ072_MEDIUM))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "標板の大きさ（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の大きさ（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }

                        }
                        else if (strPtype.Equals(CodeConst.CZ089_BIKE_PLATE) || strPtype.Equals(CodeConst.CZ089_LIGHTBIKE_PLATE))
                        {
                            if (!strPlatesize.Equals(CodeConst.CZ072_SMALL))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "標板の大きさ（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の大きさ（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }

                        // The reason is required for CZ289_REDELIVER. There it must be one ASCII
                        // digit that is a code known under CA014 for CZ089_REG_PLATE and
                        // CZ089_CAR_PLATE, or CA014_DAMAGE or CA014_STAIN for the two bike types.
                        // Apply kinds other than the two named ones skip the reason entirely.
                        if (strApplyDiv.Equals(CodeConst.CZ289_REDELIVER))
                        {
                            if (strReason.Equals(string.Empty))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "再交付の理由（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "再交付の理由（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (!strReason.Length.Equals(1))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "再交付の理由（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "再交付の理由（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (!Regex.Replace(strReason, "[0-9]", string.Empty).Equals(string.Empty))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "再交付の理由（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "再交付の理由（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (strPtype.Equals(CodeConst.CZ089_REG_PLATE) || strPtype.Equals(CodeConst.CZ089_CAR_PLATE))
                            {
                                if (CodeUtil.GetValue("CA014", strReason).Equals(string.Empty))
                                {
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "再交付の理由（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "再交付の理由（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                }
                            }
                            else if ((strPtype.Equals(CodeConst.CZ089_BIKE_PLATE) || strPtype.Equals(CodeConst.CZ089_LIGHTBIKE_PLATE)) && ((!strReason.Equals(CodeConst.CA014_DAMAGE) && !strReason.Equals(CodeConst.CA014_STAIN))))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "再交付の理由（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "再交付の理由（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }
                        else if (strApplyDiv.Equals(CodeConst.CZ289_EXCHANGE))
                        {
                            // Exchange lines must leave the reason column empty. Any value, even a
                            // valid CA014 code, fails.
                            if (!strReason.Equals(string.Empty))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "再交付の理由（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "再交付の理由（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }


                        // strOwnerCode is optional. When present it must be exactly five ASCII
                        // digits. Example: '01234' passes and '1234' fails.
                        if (!strOwnerCode.Equals(string.Empty))
                        {
                            if ((!strOwnerCode.Length.Equals(5)) || (!Regex.Replace(strOwnerCode, "[0-9]", string.Empty).Equals(string.Empty)))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "所有者コード（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "所有者コード（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }
                        // Name and address fields share one else-if pattern that gives at most one
                        // message per field. The value is required, within a text-element limit
                        // (30 for names, 100 for addresses), contains nothing CheckWidthIncluded
                        // reports for the Half flag, and does not start with C_2BYTESPACE. The
                        // leading-element test runs only on non-empty values, so
                        // SubstringByTextElements(0, 1) always has an element to return.
                        si = new StringInfo(strOwnerName);
                        if (strOwnerName.Equals(string.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "所有者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "所有者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (si.LengthInTextElements > 30)
                        {
                            

                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "所有者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "所有者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (CommonCheck.CheckWidthIncluded(strOwnerName, CommonCheck.FullHalfFlg.Half))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "所有者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "所有者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (si.SubstringByTextElements(0, 1).Equals(Const.C_2BYTESPACE.ToString()))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "所有者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "所有者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            errFlg = true;

                        }

                        // Postal codes are optional. When given, they must be exactly seven ASCII
                        // digits with no hyphen. Example: '1000001' passes, and '100-0001' fails
                        // on length.
                        if (!strOwnerZip.Equals(string.Empty))
                        {
                            if ((!strOwnerZip.Length.Equals(7)) || (!Regex.Replace(strOwnerZip, "[0-9]", string.Empty).Equals(string.Empty)))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "所有者の郵便番号（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "所有者の郵便番号（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }
                        si = new StringInfo(strOwnerAddr);
                        if (strOwnerAddr.Equals(string.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "所有者の住所（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "所有者の住所（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (si.LengthInTextElements > 100)
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "所有者の住所（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "所有者の住所（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (CommonCheck.CheckWidthIncluded(strOwnerAddr, CommonCheck.FullHalfFlg.Half))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "所有者の住所（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "所有者の住所（" + intRecordCount + "行目）");
                            }
                            errFlg = true;

                        }
                        else if (si.SubstringByTextElements(0, 1).Equals(Const.C_2BYTESPACE.ToString()))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "所有者の住所（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "所有者の住所（" + intRecordCount + "行目）");
                            }
                            errFlg = true;

                        }
                        // The user name follows the owner-name rules, with the same 30-element
                        // limit. StringInfo is rebuilt for each field because si measures the text
                        // it was created with.
                        si = new StringInfo(strUsername);

                        if (strUsername.Equals(string.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (si.LengthInTextElements > 30)
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (CommonCheck.CheckWidthIncluded(strUsername, CommonCheck.FullHalfFlg.Half))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (si.SubstringByTextElements(0, 1).Equals(Const.C_2BYTESPACE.ToString()))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            errFlg = true;

                        }


                        // The user's postal code follows the seven-digit rule, and an empty value
                        // is allowed.
                        if (!strUserzip.Equals(string.Empty))
                        {
                            if ((!strUserzip.Length.Equals(7)) || (!Regex.Replace(strUserzip, "[0-9]", string.Empty).Equals(string.Empty)))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "使用者の郵便番号（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の郵便番号（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }
                        // The user address follows the owner-address rules, including the
                        // 100-element limit and the leading C_2BYTESPACE test.
                        si = new StringInfo(strUserAddr);
                        if (strUserAddr.Equals(string.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "使用者の住所（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の住所（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (si.LengthInTextElements > 100)
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "使用者の住所（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の住所（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (CommonCheck.CheckWidthIncluded(strUserAddr, CommonCheck.FullHalfFlg.Half))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "使用者の住所（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の住所（" + intRecordCount + "行目）");
                            }
                            errFlg = true;

                        }
                        else if (si.SubstringByTextElements(0, 1).Equals(Const.C_2BYTESPACE.ToString()))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "使用者の住所（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の住所（" + intRecordCount + "行目）");
                            }
                            errFlg = true;

                        }
                        // The applicant name is required and follows the same 30-element name
                        // rules as the owner and user names.
                        si = new StringInfo(strApplierName);
                        if (strApplierName.Equals(string.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "申請者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申請者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (si.LengthInTextElements > 30)
                        {
                          
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "申請者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申請者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (CommonCheck.CheckWidthIncluded(strApplierName, CommonCheck.FullHalfFlg.Half))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "申請者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申請者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (si.SubstringByTextElements(0, 1).Equals(Const.C_2BYTESPACE.ToString()))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "申請者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申請者の氏名又は名称（" + intRecordCount + "行目）");
                            }
                            errFlg = true;

                        }

                        // The telephone number is required, at most 20 characters, and may contain
                        // only ASCII digits, '/' and '-'. Example: '03-1234-5678' passes, while
                        // values with parentheses, spaces or full-width digits fail.
                        if (strApplierTel.Equals(string.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "申請者の電話番号（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申請者の電話番号（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (strApplierTel.Length > 20)
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "申請者の電話番号（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申請者の電話番号（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (!Regex.Replace(strApplierTel, "[0-9/-]", string.Empty).Equals(string.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "申請者の電話番号（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申請者の電話番号（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }

                        // The contribution amount is optional. When present it must be at most
                        // seven ASCII digits with no leading zero, so '0' and '0500' fail and
                        // '1000' passes. The MAX, MIN and UNIT results of ContributionCheck below
                        // are reported under the same 寄付金 label.
                        if (!strContribution.Equals(string.Empty))
                        {
                            if (strContribution.Length > 7)
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (!Regex.Replace(strContribution, "[0-9]", string.Empty).Equals(string.Empty))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (strContribution.Substring(0, 1).Equals("0"))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }

                        // A contribution destination, when given, must be a code known under CZ288
                        // other than CZ288_NOT_CONTRIBUTION, CZ288_RUGBY and CZ288_OLYPARA.
                        if (!strContributionGroupDiv.Equals(string.Empty))
                        {
                            if (CodeUtil.GetValue("CZ288", strContributionGroupDiv).Equals(string.Empty))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付先（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付先（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (strContributionGroupDiv.Equals(CodeConst.CZ288_NOT_CONTRIBUTION) || strContributionGroupDiv.Equals(CodeConst.CZ288_RUGBY) || strContributionGroupDiv.Equals(CodeConst.CZ288_OLYPARA))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付先（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付先（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }
                        // The contributor's name and address use the name and address pattern but
                        // are optional, so an empty value skips them. They also have no separate
                        // required message here.
                        si = new StringInfo(strContributionName);
                        if (!strContributionName.Equals(string.Empty))
                        {
                            if (si.LengthInTextElements > 30)
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (CommonCheck.CheckWidthIncluded(strContributionName, CommonCheck.FullHalfFlg.Half))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (si.SubstringByTextElements(0, 1).Equals(Const.C_2BYTESPACE.ToString()))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + intRecordCount + "行目）");
                                }
                                errFlg = true;

                            }
                        }

                        if (!strContributionZip.Equals(string.Empty))
                        {
                            // The contributor's postal code, when present, is checked for length
                            // first and then for digits, so a six-digit value reports the length
                            // failure.
                            if (strContributionZip.Length != 7)
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の郵便番号（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の郵便番号（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (!Regex.Replace(strContributionZip, "[0-9]", string.Empty).Equals(string.Empty))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の郵便番号（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の郵便番号（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }
                        si = new StringInfo(strContributionAddr);
                        if (!strContributionAddr.Equals(string.Empty))
                        {
                            if (si.LengthInTextElements > 100)
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (CommonCheck.CheckWidthIncluded(strContributionAddr, CommonCheck.FullHalfFlg.Half))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (si.SubstringByTextElements(0, 1).Equals(Const.C_2BYTESPACE.ToString()))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + intRecordCount + "行目）");
                                }
                                errFlg = true;

                            }
                        }
                        // The certificate number is optional. When present it must be exactly ten
                        // ASCII digits; a nine-digit value fails on length before the digit test.
                        if (!strContributionCertificateNo.Equals(string.Empty))
                        {
                            if (strContributionCertificateNo.Length != 10)
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付金受領証明書番号（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金受領証明書番号（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (!Regex.Replace(strContributionCertificateNo, "[0-9]", string.Empty).Equals(string.Empty))
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付金受領証明書番号（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金受領証明書番号（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                        }
                        // The use-position field is required, limited to 15 text elements and
                        // checked with the Half flag. Unlike the name and address fields, it has
                        // no leading C_2BYTESPACE test.
                        si = new StringInfo(strUsepositionBases);
                        if (strUsepositionBases.Equals(String.Empty))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "使用の本拠の位置（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg = strErrMsg + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用の本拠の位置（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else  if (si.LengthInTextElements > 15)
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "使用の本拠の位置（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg = strErrMsg + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用の本拠の位置（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }
                        else if (CommonCheck.CheckWidthIncluded(strUsepositionBases, CommonCheck.FullHalfFlg.Half))
                        {
                            if (strErrMsg.Equals(string.Empty))
                            {
                                strErrMsg = MsgUtil.GetMessageString("ML001E", "使用の本拠の位置（" + intRecordCount + "行目）");
                            }
                            else
                            {
                                strErrMsg = strErrMsg + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用の本拠の位置（" + intRecordCount + "行目）");
                            }
                            errFlg = true;
                        }



                        // The mail address is optional and at most 50 characters. It must start
                        // with an ASCII letter or digit, then use letters, digits, '.', '_' or '-'
                        // before exactly one '@', followed by a non-empty part made of the same
                        // characters.
                        if (!strMailAddr.Equals(string.Empty))
                        {
                            if (strMailAddr.Length > 50)
                            {
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "申請者のメールアドレス（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申請者のメールアドレス（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                            else if (Regex.IsMatch(strMailAddr, @"^[0-9a-zA-Z][0-9a-zA-Z\\.\\_\\-]*@[0-9a-zA-Z\\.\\_\\-]+$", RegexOptions.IgnoreCase))
                            {
                                //Backslashの確認
                                if (strMailAddr.IndexOf("\\") >= 0)
                                {
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "申請者のメールアドレス（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申請者のメールアドレス（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                }
                            }
                            else
                            {
                                // An address that fails the pattern lands here, such as one
                                // starting with '.', containing two '@', or ending at the '@'.
                                if (strErrMsg.Equals(string.Empty))
                                {
                                    strErrMsg = MsgUtil.GetMessageString("ML001E", "申請者のメールアドレス（" + intRecordCount + "行目）");
                                }
                                else
                                {
                                    strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申請者のメールアドレス（" + intRecordCount + "行目）");
                                }
                                errFlg = true;
                            }
                             
                        }


                       

                        //寄付金の四項目の関連チェックを追加する
                        if (!errFlg)
                        {
                            
                            // The cross-field contribution check runs only when the line has no
                            // error so far, so its message never joins other field errors. The
                            // division passed is CZ292_REDELIVER for redelivery lines and
                            // CZ292_EXCHANGE for every other apply kind.
                            string strContributionDiv = string.Empty;
                            if (strApplyDiv.Equals(CodeConst.CZ289_REDELIVER))
                            {
                                strContributionDiv = CodeConst.CZ292_REDELIVER;
                            }
                            else
                            {
                                strContributionDiv = CodeConst.CZ292_EXCHANGE;
                            }

                            //寄付金の四項目の関連チェックを追加する
                            string chkStr = ic.ContributionCheck(strContributionDiv, strPkind, strContribution, strContributionName, strContributionZip, strContributionAddr, strContributionGroupDiv, strContributionCertificateNo);
                            // The result code picks the label shown. REQUIRED, NO, MAX, MIN and
                            // UNIT point at 寄付金. The NAME results point at the contributor name,
                            // ZIP and ADDR results at those fields, the GROUP results and
                            // TARGET_PKIND at 寄付先, and NO_ANY at the certificate number. Any other
                            // returned string adds nothing. Because these are case labels, the
                            // CZ296 members must be compile-time constants.
                            switch (chkStr)
                            {
                                case CodeConst.CZ296_CONTRIBUTION_REQUIRED_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                // Despite the NO in its name, this case marks the line as failed,
                                // exactly like the other cases.
                                case CodeConst.CZ296_CONTRIBUTION_NO_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_NAME_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_ADDR_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_GROUP_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付先（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付先（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_NO_NAME_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_NO_ZIP_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の郵便番号（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の郵便番号（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_NO_ADDR_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_NO_GROUP_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付先（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付先（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_NO_ANY_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付金受領証明書番号（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金受領証明書番号（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_MAX_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_MIN_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_UNIT_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_ANY_NAME_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_ANY_ZIP_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の郵便番号（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の郵便番号（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_ANY_ADDR_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_ANY_GROUP_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付先（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付先（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_TARGET_PKIND_ERROR:
                                    if (strErrMsg.Equals(string.Empty))
                                    {
                                        strErrMsg = MsgUtil.GetMessageString("ML001E", "寄付先（" + intRecordCount + "行目）");
                                    }
                                    else
                                    {
                                        strErrMsg += Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付先（" + intRecordCount + "行目）");
                                    }
                                    errFlg = true;
                                    break;
                            }
                        }
                        // A failing line shows its combined messages in one dialog, logs them with
                        // '/' in place of newlines, and ends the import. Lines added earlier stay
                        // in redeliverApplList, but the caller does not copy the list after a
                        // false result.
                        if (errFlg)
                        {
                            Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "ファイル存在チェック　エラーメッセージ表示", string.Empty);
                            DialogResult dResult = MessageBox.Show(strErrMsg, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            strErrMsg = Regex.Replace(strErrMsg, Environment.NewLine, "/");

                            Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, strErrMsg);
                            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, strErrMsg, dResult.ToString());
                            return false;
                        }

                        // A passing line becomes one Hashtable keyed by column names. The header's
                        // dealer code is copied into each record. The position, plate kind, size
                        // and reason are stored as CodeUtil.GetValue results, not as the raw
                        // codes.
                        Hashtable redeliverApplData = new Hashtable();

                        // NO keeps the record number text as written, for example '03' rather than
                        // the parsed 3.
                        redeliverApplData.Add("NO", strNo);
                        redeliverApplData.Add("APPL_KIND_DIV", strApplyDiv);

                        redeliverApplData.Add("CHASSISNO", strChassisno);
                        redeliverApplData.Add("USEPOSITIONBASES", strUsepositionBases);
                        redeliverApplData.Add("DEALERCD", strDealerCd);
                        redeliverApplData.Add("PLATEPLACENAME", strPlateplaceName);
                        redeliverApplData.Add("GROUPNO", strGroupNo);
                        redeliverApplData.Add("KANACHAR", strQana);
                        redeliverApplData.Add("SERIALSPECNO", strSerialSpecNo);
                        redeliverApplData.Add("PTYPE", strPtype);

                        redeliverApplData.Add("PLATEINPOSIDIV", CodeUtil.GetValue("CZ021", strPlateInstposiDiv));

                        redeliverApplData.Add("PKIND", CodeUtil.GetValue("CZ010", strPkind));
                        redeliverApplData.Add("PLATESIZE", CodeUtil.GetValue("CZ072", strPlatesize));
                        // For .csv input only, CA014_DAMAGE and CA014_STAIN are swapped before the
                        // lookup. A CSV line carrying CA014_DAMAGE is therefore stored with the
                        // text for CA014_STAIN, and the reverse. .enc input keeps the reason as
                        // written, and an empty exchange reason reaches the lookup unchanged.
                        if (Const.C_EXTENSION_CSV.Equals(strReadFileExtension))
                        {
                            if (CodeConst.CA014_DAMAGE.Equals(strReason))
                            {
                                strReason = CodeConst.CA014_STAIN;
                            }
                            else if (CodeConst.CA014_STAIN.Equals(strReason))
                            {
                                strReason = CodeConst.CA014_DAMAGE;
                            }
                        }                       
                        redeliverApplData.Add("REASON", CodeUtil.GetValue("CA014", strReason));
                        redeliverApplData.Add("OWNERCODE", strOwnerCode);
                        redeliverApplData.Add("OWNERNAME", strOwnerName);
                        redeliverApplData.Add("OWNERZIP", strOwnerZip);
                        redeliverApplData.Add("OWNERADDR", strOwnerAddr);

                        redeliverApplData.Add("USERNAME", strUsername);
                        redeliverApplData.Add("USERZIP", strUserzip);
                        redeliverApplData.Add("USERADDR", strUserAddr);

                        redeliverApplData.Add("APPLIER_NAME", strApplierName);
                        redeliverApplData.Add("APPLIER_TEL", strApplierTel);
                        redeliverApplData.Add("MAIL_ADDRESS", strMailAddr);

                        redeliverApplData.Add("CONTRIBUTION", strContribution);
                        redeliverApplData.Add("CONTRIBUTION_GROUP_DIV", strContributionGroupDiv);
                        redeliverApplData.Add("CONTRIBUTION_NAME", strContributionName);
                        redeliverApplData.Add("CONTRIBUTION_ZIP", strContributionZip);
                        redeliverApplData.Add("CONTRIBUTION_ADDR", strContributionAddr);

                        redeliverApplData.Add("CONTRIBUTION_CERTIFICATE_NO", strContributionCertificateNo);


                        // CARNO joins the plate parts in one of two orders. For
                        // CZ089_LIGHTBIKE_PLATE, or CZ089_CAR_PLATE with CZ072_SMALL, the group
                        // comes first and the whole string is trimmed: group '1', place 'X', kana
                        // 'Y', serial '23' gives '1 X Y 23'. With all parts empty, this form gives
                        // an empty string.
                        if ((strPtype == CodeConst.CZ089_LIGHTBIKE_PLATE) || (strPtype == CodeConst.CZ089_CAR_PLATE && strPlatesize == CodeConst.CZ072_SMALL))
                        {

                            redeliverApplData.Add("CARNO", (strGroupNo + " " + strPlateplaceName + " " + strQana + " " + strSerialSpecNo).Trim());

                        }
                        else
                        {
                            // Here the place name leads and only the group-kana-serial part is
                            // trimmed: the same parts give 'X 1 Y 23'. A bike line with an empty
                            // group gives 'X Y 23', and all four parts empty give a single space.
                            redeliverApplData.Add("CARNO", (strPlateplaceName + " " + (strGroupNo + " " + strQana + " " + strSerialSpecNo).Trim()));

                        }

                        //リストに添付する
                        redeliverApplList.Add(redeliverApplData);
                         
                    }

                }
                finally
                {
                    // Cleanup for .enc input, run whenever the inner try is left. Each recorded
                    // decrypted CSV that still exists is deleted, whether it was written beside
                    // the source or in the work folder, and then the work folder is removed. CSV
                    // input is read in place and needs no cleanup.
                    if (!strReadFileExtension.Equals(Const.C_EXTENSION_CSV))
                    {
                        if (strTargetFilepath != null)
                        {
                            foreach (string filepath in strTargetFilepath)
                            {
                                // Unused slots of the pre-sized array are null and are skipped.
                                if (filepath != null && !filepath.Equals(string.Empty))
                                {

                                    if (File.Exists(filepath))
                                    {
                                        File.Delete(filepath);
                                    }
                                }
                            }
                            // The recursive delete also removes anything else stored in the work
                            // folder under the start-up folder, not just the file this call wrote.
                            if (Directory.Exists(Application.StartupPath + Const.C_WORK_FILEDIRECTORY))
                            {
                                Directory.Delete(Application.StartupPath + Const.C_WORK_FILEDIRECTORY, true);
                            }
                        }
                    }
                }
                
                // Reached after every data line passed. The outer finally then restores the
                // default cursor, which also ends the wait cursor set by btnFileIncludeClick.
                Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "ファイル読込 終了", string.Empty);
            }
            catch (Exception ex)
            {
                //Log
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                // Exceptions from file access, decryption or parsing are logged by message and
                // rethrown. By this point the inner finally has already removed the temporary
                // files.
                throw ex;
            }
            finally
            {
                // Resetting the cursor here means the wait cursor does not stay on after an error
                // dialog, an early return or an exception.
                Cursor.Current = Cursors.Default;
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }

            //正常終了
            return true;
        }

        /// <summary>
        /// 申請の種類、自動車種別と取り付け位置の組合せのチェック
        /// </summary>
        /// <param name="strApplyDiv">
        /// 申請の種類
        /// </param>
        /// <param name="strPtypeDiv">
        /// 自動車種別
        /// </param>
        /// <param name="strPlateInstposiDiv">
        /// 取り付け位置
        /// </param>
        private bool CheckPlateInstposiDivAndPtypeDiv(string strApplyDiv, string strPtypeDiv, string strPlateInstposiDiv)
        {
            // Returns false only for combinations these rules exclude. Under CZ289_REDELIVER,
            // CZ089_REG_PLATE and CZ089_CAR_PLATE accept CZ021_FRONT, CZ021_BACK or
            // CZ021_FRONT_BACK, and the two bike types accept only CZ021_BACK. Under
            // CZ289_EXCHANGE, the two car types accept CZ021_BACK or CZ021_FRONT_BACK. Any other
            // apply kind or type returns true, which leaves those cases to the caller's own
            // checks.
            bool returnStatus = true;

            //申請の種類
            if (strApplyDiv.Equals(CodeConst.CZ289_REDELIVER))
            {
                //自動車種別
                switch (strPtypeDiv)
                {
                    // The two car types share one branch through stacked case labels. The switch
                    // has no default, so a type outside the four constants keeps the true result.
                    case CodeConst.CZ089_REG_PLATE:
                    case CodeConst.CZ089_CAR_PLATE:
                        if (!(strPlateInstposiDiv.Equals(CodeConst.CZ021_FRONT) || strPlateInstposiDiv.Equals(CodeConst.CZ021_BACK) || strPlateInstposiDiv.Equals(CodeConst.CZ021_FRONT_BACK)))
                        {
                            //取り付け位置が1、2、3のいずれでもない場合
                            returnStatus = false;
                        }
                        break;

                    // Example: a CZ089_BIKE_PLATE line with CZ021_FRONT under CZ289_REDELIVER
                    // returns false.
                    case CodeConst.CZ089_BIKE_PLATE:
                    case CodeConst.CZ089_LIGHTBIKE_PLATE:
                        if (!(strPlateInstposiDiv.Equals(CodeConst.CZ021_BACK)))
                        {
                            //取り付け位置が2ではない場合
                            returnStatus = false;
                        }
                        break;
                }
            }
            else if (strApplyDiv.Equals(CodeConst.CZ289_EXCHANGE))
            {
                // == on strings compares contents in C#, so this matches the Equals tests
                // elsewhere. Example: an exchange of a CZ089_REG_PLATE plate with CZ021_FRONT
                // returns false. Bike types under exchange return true here but fail the type
                // check in FileInclude.
                if ((strPtypeDiv == CodeConst.CZ089_REG_PLATE) || (strPtypeDiv == CodeConst.CZ089_CAR_PLATE))
                {
                    //自動車種別
                    if (!(strPlateInstposiDiv.Equals(CodeConst.CZ021_BACK) || strPlateInstposiDiv.Equals(CodeConst.CZ021_FRONT_BACK)))
                    {
                        //取り付け位置が2、3のいずれでもない場合
                        returnStatus = false;
                    }
                }
            }

            // The result starts as true and is cleared only by the excluded combinations above.
            return returnStatus;
        }
    }
}
