/*
 * Validates entered values for a plate application, one field per method. Each Check method runs
 * emptiness, length, character-class and code-table tests in a fixed order. At the first failure
 * it reports one message through MsgUtil.MsgSelect, passing a message ID and insert text, and
 * returns false; if every test passes it returns true. Several checks take a code that another
 * check produced, such as the plate category mapped through CZ089 or the application kind, so
 * callers must resolve those first. ContributionCheck instead returns a CZ296 result code for the
 * whole donation group and reports nothing itself.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Properties;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message;
using System.Globalization;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// Holds only constants, so an instance carries no state and any instance can run any check.
    /// Every method is internal. All methods except the two ContributionCheck overloads log
    /// MethodStart and MethodEnd and log-then-rethrow exceptions.
    /// </summary>
    public class InputCheck
    {
        #region 変数宣言

        /// <summary>
        /// The chassis number must be 2 to 23 characters long. Both failures pass this bound and
        /// the maximum to MZ015E, so the message always states the full range.
        /// </summary>
        private const int C_INT_CHASSISNO_LENMIN_2 = 2;
        /// <summary>
        /// The upper bound of the chassis number range. A 24-character value passes the minimum
        /// test and fails the second length test.
        /// </summary>
        private const int C_INT_CHASSISNO_LENMAX_23 = 23;
        /// <summary>
        /// A chassis number of this length or shorter is refused when it is made only of digits.
        /// For example, "123" fails, while "1234" and "12A" get past that test.
        /// </summary>
        private const int C_INT_CHASSISNO_LEN_3 = 3;
        /// <summary>
        /// The longest classification number accepted for category 1 and 2 plates. Three is also
        /// the only length at which a letter may directly follow the leading digit.
        /// </summary>
        private const int C_INT_OLDGROUPNO_LEN_3 = 3;
        /// <summary>
        /// The kana part must be exactly one UTF-16 character, measured with string Length rather
        /// than text elements.
        /// </summary>
        private const int C_INT_OLDKANACHAR_LEN_1 = 1;
        /// <summary>
        /// The lower end of the serial number range 1 to 9999. The range is tested only after the
        /// value is known to be all digits with no leading zero.
        /// </summary>
        private const int C_INT_SERIALSPECNO_MIN_1 = 1;
        /// <summary>
        /// The upper end of the serial number range; "10000" parses but fails against this.
        /// </summary>
        private const int C_INT_SERIALSPECNO_MAX_9999 = 9999;
        /// <summary>
        /// The place name limit, counted in text elements through StringInfo, so a character stored
        /// as a surrogate pair counts once.
        /// </summary>
        private const int C_INT_PLATEPLACE_LEN_4 = 4;
        /// <summary>
        /// Only the MZ014E insert in CheckUsePositionBases reads this value. The limit actually
        /// tested there is C_INT_GTAA0201_USEPOSITONBASES_LEN_15, and both are 15.
        /// </summary>
        private const int C_INT_USEPOSITONBASES_LEN_15 = 15;
        private const int C_INT_APPLNAME_LEN_30 = 30;
        /// <summary>
        /// The telephone number limit, measured with string Length.
        /// </summary>
        private const int C_INT_TELNO_LEN_20 = 20;
        /// <summary>
        /// The mail address limit in UTF-16 characters, tested before the format pattern.
        /// </summary>
        private const int C_INT_MAILADDRESS_LEN_50 = 50;
        /// <summary>
        /// An owner code, when entered, must be exactly this many characters and all digits.
        /// </summary>
        private const int C_INT_OWNERCODE_LEN_5 = 5;
        /// <summary>
        /// The name limit in text elements; the same number is the insert for MZ014E.
        /// </summary>
        private const int C_INT_NAME_LEN_30 = 30;
        /// <summary>
        /// The zip code is split into a three-digit first part, checked by CheckZip1, and a
        /// four-digit second part, checked by CheckZip2.
        /// </summary>
        private const int C_INT_ZIP_LEN_3 = 3;
        /// <summary>
        /// The length of the second zip part; "4567" passes and "456" fails.
        /// </summary>
        private const int C_INT_ZIP_LEN_4 = 4;
        /// <summary>
        /// The address limit in text elements; the same number is the insert for MZ014E.
        /// </summary>
        private const int C_INT_ADDR_LEN_100 = 100;
        /// <summary>
        /// A donation amount may have up to seven digits. Any value that passes CheckContribution
        /// is therefore at most 9999999, which fits in int for the int.Parse calls in
        /// ContributionCheck.
        /// </summary>
        private const int C_INT_CONTRIBUTION_LEN_7 = 7;
        /// <summary>
        /// A donation number, when entered, must be exactly this many digits; it is also the insert
        /// for MZ013E.
        /// </summary>
        private const int C_INT_CONTRIBUTION_NO = 10;
        /// <summary>
        /// The limit actually tested for the use-position field, counted in text elements.
        /// </summary>
        private const int C_INT_GTAA0201_USEPOSITONBASES_LEN_15 = 15;
        /// <summary>
        /// A dealer code, when entered, must be exactly six characters and all digits.
        /// </summary>
        private const int C_INT_GTAA0201_DEALERCD_LEN_6 = 6;
        /// <summary>
        /// The output folder limit in UTF-16 characters; a 301-character path fails.
        /// </summary>
        private const int C_INT_GTAA0203_DIR_LEN_300 = 300;
        /// <summary>
        /// The file sequence number may be one or two characters. This length test also bounds the
        /// later int.Parse to at most two digits.
        /// </summary>
        private const int C_INT_GTAA0203_FILENO_LEN_2 = 2;
        /// <summary>
        /// The lowest parsed file number accepted, so "0" and "00" fail while "1" and "01" pass.
        /// </summary>
        private const int C_INT_GTAA0203_FILENO_MIN_1 = 1;
        /// <summary>
        /// The highest parsed file number accepted; with the two-character limit above, no digit
        /// string can exceed it.
        /// </summary>
        private const int C_INT_GTAA0203_FILENO_MAX_99 = 99;

        #endregion


        #region メソッド

        #region 共通権利者情報
        /// <summary>
        /// メソッド名：車台番号チェック;<br></br>
        /// メソッド説明： 車台番号のチェックをする。<br></br>
        /// </summary>
        /// <param name="strChassisNo">
        /// キー項目.車台番号
        /// </param>
        internal bool CheckChassisNo(string strChassisNo)
        {
            // Every Check method has this shape. It logs MethodStart, runs its tests in order, and
            // returns false at the first failure after one message, or true at the end. The
            // finally block logs MethodEnd on every exit, including early returns and exceptions.
            // The catch logs the exception message and rethrows it to the caller.
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion

                // Equals is called on the argument, so a null chassis number throws
                // NullReferenceException, which the catch logs and rethrows. An empty value
                // reports MZ001E with the bracketed field label.
                if (strChassisNo.Equals(string.Empty))
                {
                    MsgUtil.MsgSelect("MZ001E", "「車台番号」は");
                    return false;
                };

                // Too short and too long report the same MZ015E with the inserts 2 and 23, so a
                // one-character value and a 30-character value show the same message.
                if (strChassisNo.Length < C_INT_CHASSISNO_LENMIN_2)
                {
                    MsgUtil.MsgSelect("MZ015E", "「車台番号」は", C_INT_CHASSISNO_LENMIN_2.ToString(), C_INT_CHASSISNO_LENMAX_23.ToString());
                    return false;
                }

                // Reached only when the length is at least 2, so this branch handles values longer
                // than 23.
                if (strChassisNo.Length > C_INT_CHASSISNO_LENMAX_23)
                {
                    MsgUtil.MsgSelect("MZ015E", "「車台番号」は", C_INT_CHASSISNO_LENMIN_2.ToString(), C_INT_CHASSISNO_LENMAX_23.ToString());
                    return false;
                }

                //半角スペース有り無しチェック
                if (strChassisNo.IndexOf(' ') >= 0)
                {
                    MsgUtil.MsgSelect("ML001E", "車台番号");
                    return false;
                }

                // Removing every digit leaves an empty string only when the value is all digits,
                // so "12" or "999" fails here. The & evaluates both sides, so the Replace runs for
                // every value, but its result matters only when the length is 3 or less.
                if (strChassisNo.Length <= C_INT_CHASSISNO_LEN_3 &
                                Regex.Replace(strChassisNo, "[0-9]", string.Empty).Equals(string.Empty))
                {
                    MsgUtil.MsgSelect("ML001E", "車台番号");
                    return false;
                }

                //大文字・記号・数字チェック
                if (!Regex.Replace(strChassisNo, "[A-Z_0-9/-]", string.Empty).Equals(string.Empty))
                {
                    //エラーメッセージ
                    MsgUtil.MsgSelect("ML001E", "車台番号");
                    return false;
                }
                // Reaching this point means 2 to 23 characters drawn only from A to Z, digits,
                // '_', '/' and '-', with no space and not a short all-digit string. Lowercase
                // letters fail the previous test because the class lists only uppercase. The
                // trailing '-' in that class is literal.
                return true;
            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                // The same exception object is rethrown after logging, so the caller still sees
                // the failure, and the finally block still writes MethodEnd.
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }
        #endregion
        #region 共通申請情報
        /// <summary>
        /// メソッド名：申請の種類チェック;<br></br>
        /// メソッド説明： 申請の種類のチェックをする。<br></br>
        /// </summary>
        /// <param name="strApplyDivCode">
        /// 申請の種類コード
        /// </param>
        internal bool CheckApplyDiv(object objDataApplyDiv, ref string strApplyDivCode)
        {
            // Same logging and rethrow shape as CheckChassisNo. The ref parameter is the method's
            // second output and carries the mapped code back to the caller.
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                string strDataApplyDiv = string.Empty;                       //申請の種類
                // The ref code is cleared before any test. Every false return therefore leaves the
                // caller with an empty code rather than a value left over from an earlier call.
                strApplyDivCode = string.Empty;

                // The | evaluates both operands, but the right side is guarded by &&, so ToString
                // is never called on null. Both a null value and one whose text is empty count as
                // not entered and report MZ001E.
                if (objDataApplyDiv == null | (objDataApplyDiv != null && objDataApplyDiv.ToString().Equals(string.Empty)))
                {
                    #region 申請の種類の値が空白

                    MsgUtil.MsgSelect("MZ001E", "「申請の種類」は");
                    return false;

                    #endregion
                }

                // Reached only for non-null, non-empty values, so this ToString cannot throw.
                strDataApplyDiv = objDataApplyDiv.ToString();

                // Maps the displayed text through code table CZ289. An empty result means the text
                // is not a listed value, reported with ML001E. On success strApplyDivCode holds
                // the mapped code.
                strApplyDivCode = CodeUtil.GetCode("CZ289", strDataApplyDiv);
                if (strApplyDivCode.Equals(string.Empty))
                {
                    #region 申請の種類の値がコード値でない

                    MsgUtil.MsgSelect("ML001E", "申請の種類");
                    return false;

                    #endregion
                }

                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }


        /// <summary>
        /// メソッド名：寄附番号チェック;<br></br>
        /// メソッド説明： 寄附番号のチェックをする。<br></br>
        /// </summary>
        /// <param name="strContributionNo">
        /// 寄附番号
        /// </param>
        /// <param name="strContributionNoMessage">
        /// エラーメッセージ用引数
        /// </param>
        internal bool CheckContributionNo(string strContributionNo, string strContributionNoMessage)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                // An empty donation number is allowed and passes without further tests. An entered
                // one is tested for digits before length, so "12AB" reports MZ006E rather than the
                // length message.
                if (!strContributionNo.Equals(string.Empty))
                {

                    //数字チェック
                    if (!Regex.Replace(strContributionNo, "[0-9]", string.Empty).Equals(string.Empty))
                    {
                        #region 数字チェックエラー

                        // The caller's label is wrapped in 「」 and followed by は to form the
                        // insert, so one method serves several differently named fields.
                        MsgUtil.MsgSelect("MZ006E", "「" + strContributionNoMessage + "」は");
                        return false;
                        #endregion
                    }
                    //桁数チェックチェック
                    if (strContributionNo.Length != C_INT_CONTRIBUTION_NO)
                    {
                        #region 桁数チェックエラー

                        // Any length other than exactly ten reports MZ013E with the insert 10. For
                        // example, a nine-digit or an eleven-digit number fails here after passing
                        // the digit test.
                        MsgUtil.MsgSelect("MZ013E", "「" + strContributionNoMessage + "」は", C_INT_CONTRIBUTION_NO.ToString());
                        return false;
                        #endregion

                    }
                }

                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }


        /// <summary>
        /// メソッド名：寄付関連チェック;<br></br>
        /// メソッド説明： 寄付関連チェック。<br></br>
        /// </summary>
        /// <param name="strApplKindDiv">
        /// 申請の種類コード
        /// </param>
        /// <param name="strPkindDiv">
        /// 標板の区分コード
        /// </param>
        /// <param name="strContribution">
        /// 寄付金
        /// </param>
        /// <param name="strContributionName">
        /// 寄付先名称
        /// </param>
        /// <param name="strContributionZip">
        /// 寄付先郵便番後
        /// </param>
        /// <param name="strContributionAddr">
        /// 寄付先住所
        /// </param>
        /// <param name="strContributionGroupDiv">
        /// 寄付先区分コード
        /// </param>
        /// <param name="strContributionCertificateNo">
        /// 寄付先証明書番号
        /// </param>
        /// <returns></returns>
        internal string ContributionCheck(
            string strApplKindDiv, string strPkindDiv, string strContribution, string strContributionName, string strContributionZip,
            string strContributionAddr, string strContributionGroupDiv, string strContributionCertificateNo)
        {
            // Delegates with the official vehicle flag set to false. Under this overload the
            // official-vehicle branches never raise an error, so a plate of the district, flower
            // or EXPO2025 kinds needs a donation amount or a certificate number.
            return ContributionCheck(
             strApplKindDiv, strPkindDiv, strContribution, strContributionName, strContributionZip, strContributionAddr, strContributionGroupDiv, strContributionCertificateNo, false);
        }

        /// <summary>
        /// メソッド名：寄付関連チェック;<br></br>
        /// メソッド説明： 寄付関連チェック。<br></br>
        /// </summary>
        /// <param name="strApplKindDiv">
        /// 申請の種類コード
        /// </param>
        /// <param name="strPkindDiv">
        /// 標板の区分コード
        /// </param>
        /// <param name="strContribution">
        /// 寄付金
        /// </param>
        /// <param name="strContributionName">
        /// 寄付先名称
        /// </param>
        /// <param name="strContributionZip">
        /// 寄付先郵便番後
        /// </param>
        /// <param name="strContributionAddr">
        /// 寄付先住所
        /// </param>
        /// <param name="strContributionGroupDiv">
        /// 寄付先区分コード
        /// </param>
        /// <param name="strContributionCertificateNo">
        /// 寄付先証明書番号
        /// </param>
        /// <param name="blnOfficialVehicle">公用車フラグ</param>
        /// <returns></returns>
        internal string ContributionCheck(
            string strApplKindDiv, string strPkindDiv, string strContribution, string strContributionName, string strContributionZip,
            string strContributionAddr, string strContributionGroupDiv, string strContributionCertificateNo, Boolean blnOfficialVehicle)
        {
            // Holds the first CZ296 error code found. Each later stage runs only while this is
            // still empty, so the result names one problem and earlier stages take priority.
            // Unlike the Check methods, this method neither logs nor catches, and it shows no
            // message.
            string strErrMsg = string.Empty;
            // True only when the application kind is choose or exchange and the plate kind is
            // district, flower or EXPO2025. The flag selects which combinations of donation fields
            // are allowed below.
            Boolean blnHighway = false;

            //申請の種類が「1」か「4」で、標板の種類が「E」「G」「I」のいずれかの場合
            if ((strApplKindDiv.Equals(CodeConst.CZ292_CHOOSE) || strApplKindDiv.Equals(CodeConst.CZ292_EXCHANGE)))
            {
                if (strPkindDiv.Equals(CodeConst.CZ010_DISTRICT_CO)
                    || strPkindDiv.Equals(CodeConst.CZ010_FLOWER_CO)
                    || strPkindDiv.Equals(CodeConst.CZ010_EXPO2025_CO))
                {
                    blnHighway = true;
                }
            }

            // For these plate kinds, at least one of amount, certificate number or official
            // vehicle flag must be present. If all three are absent, the result is
            // CZ296_CONTRIBUTION_REQUIRED_ERROR.
            if (blnHighway)
            {
                // 寄付金、寄付先証明書番号、公用車を全てチェック
                if (string.Empty.Equals(strContribution)
                    && string.Empty.Equals(strContributionCertificateNo)
                    && !blnOfficialVehicle)
                {
                    strErrMsg = CodeConst.CZ296_CONTRIBUTION_REQUIRED_ERROR; // 02：どれかの値を指定してください。
                }
            }
            else
            {
                // 寄付金、寄付先証明書番号、公用車を全てチェック
                if (string.Empty.Equals(strContribution)
                    && string.Empty.Equals(strContributionCertificateNo)
                    && !blnOfficialVehicle)
                {

                    //値がある項目が寄付先名称の場合
                    if (!string.Empty.Equals(strContributionName))
                    {
                        // For other plate kinds nothing is required. However, when amount,
                        // certificate number and flag are all absent, the name, zip, address and
                        // group must be empty too. The first filled field in that order picks the
                        // error, so a filled zip with an empty name gives the ZIP variant.
                        strErrMsg = CodeConst.CZ296_CONTRIBUTION_ANY_NAME_ERROR;
                    }
                    //値がある項目が郵便番号の場合
                    else if (!string.Empty.Equals(strContributionZip))
                    {
                        strErrMsg = CodeConst.CZ296_CONTRIBUTION_ANY_ZIP_ERROR;
                    }
                    //値がある項目が住所の場合
                    else if (!string.Empty.Equals(strContributionAddr))
                    {
                        strErrMsg = CodeConst.CZ296_CONTRIBUTION_ANY_ADDR_ERROR;
                    }
                    //値がある項目が寄付先区分の場合
                    else if (!string.Empty.Equals(strContributionGroupDiv))
                    {
                        strErrMsg = CodeConst.CZ296_CONTRIBUTION_ANY_GROUP_ERROR;
                    }
                }
            }

            // An entered amount excludes both the certificate number and the official flag, and it
            // requires a name, an address and a group. The zip code is not tested on this path, so
            // an amount with an empty zip can still pass.
            if (string.Empty.Equals(strErrMsg)
                && !string.Empty.Equals(strContribution))
            {
                if (!string.Empty.Equals(strContributionCertificateNo))
                {
                    // An amount together with a certificate number is refused before any of the
                    // required donee fields are looked at.
                    strErrMsg = CodeConst.CZ296_CONTRIBUTION_NO_ERROR; // 寄付先証明書番号が入力されていること
                }
                else if (blnOfficialVehicle)
                {
                    strErrMsg = CodeConst.CZ296_CONTRIBUTION_OFFICIAL_VEHICLE_ERROR; // 公用車フラグのチェックが入っていること
                }
                else if (string.Empty.Equals(strContributionName))
                {
                    strErrMsg = CodeConst.CZ296_CONTRIBUTION_NAME_ERROR; // 寄付先名称が入力されていないこと
                }
                else if (string.Empty.Equals(strContributionAddr))
                {
                    strErrMsg = CodeConst.CZ296_CONTRIBUTION_ADDR_ERROR; // 寄付先住所が入力されていないこと
                }
                else if (string.Empty.Equals(strContributionGroupDiv))
                {
                    strErrMsg = CodeConst.CZ296_CONTRIBUTION_GROUP_ERROR; // 寄付先区分が入力されていないこと
                }
            }

            // An entered certificate number is allowed only on the district, flower and EXPO2025
            // plate kinds. There it needs the flag off and a name, with zip, address and group all
            // empty. On every other plate kind any certificate number is an error.
            if (string.Empty.Equals(strErrMsg)
                && !string.Empty.Equals(strContributionCertificateNo))
            {
                if (blnHighway)
                {
                    if (blnOfficialVehicle)
                    {
                        strErrMsg = CodeConst.CZ296_CONTRIBUTION_NO_OFFICIAL_VEHICLE_ERROR; // 公用車フラグのチェックが入っていること
                    }
                    else if (string.Empty.Equals(strContributionName))
                    {
                        strErrMsg = CodeConst.CZ296_CONTRIBUTION_NO_NAME_ERROR; // 寄付先名称が入力されていないこと
                    }
                    else if (!string.Empty.Equals(strContributionZip))
                    {
                        // The certificate path wants only a name among the donee fields. A zip, an
                        // address or a group, checked in that order, each produce their own code.
                        strErrMsg = CodeConst.CZ296_CONTRIBUTION_NO_ZIP_ERROR; // 寄付先郵便番号が入力されていること
                    }
                    else if (!string.Empty.Equals(strContributionAddr))
                    {
                        strErrMsg = CodeConst.CZ296_CONTRIBUTION_NO_ADDR_ERROR; // 寄付先住所が入力されていること
                    }
                    else if (!string.Empty.Equals(strContributionGroupDiv))
                    {
                        strErrMsg = CodeConst.CZ296_CONTRIBUTION_NO_GROUP_ERROR; // 寄付先区分が入力されていること
                    }
                }
                else
                {
                    // Outside those plate kinds a certificate number has no allowed combination,
                    // so reaching here always yields CZ296_CONTRIBUTION_NO_ANY_ERROR.
                    strErrMsg = CodeConst.CZ296_CONTRIBUTION_NO_ANY_ERROR; // 寄付先証明書番号が入力されていること
                }
            }

            // An amount or a certificate number combined with the flag has already failed above,
            // so this stage sees the flag alone. On the district, flower and EXPO2025 plate kinds
            // every donee field must then be empty; on any other plate kind the flag itself is an
            // error. The & evaluates both operands, which has no side effect here.
            if (string.Empty.Equals(strErrMsg) & blnOfficialVehicle)
            {
                if (blnHighway)
                {
                    if (!string.Empty.Equals(strContributionName))
                    {
                        strErrMsg = CodeConst.CZ296_OFFICIAL_VEHICLE_NAME_ERROR; // 寄付先名称が入力されていること
                    }
                    else if (!string.Empty.Equals(strContributionZip))
                    {
                        strErrMsg = CodeConst.CZ296_OFFICIAL_VEHICLE_ZIP_ERROR; // 寄付先郵便番号が入力されていること
                    }
                    else if (!string.Empty.Equals(strContributionAddr))
                    {
                        strErrMsg = CodeConst.CZ296_OFFICIAL_VEHICLE_ADDR_ERROR; // 寄付先住所が入力されていること
                    }
                    else if (!string.Empty.Equals(strContributionGroupDiv))
                    {
                        strErrMsg = CodeConst.CZ296_OFFICIAL_VEHICLE_GROUP_ERROR; // 寄付先区分が入力されていること
                    }
                }
                else
                {
                    strErrMsg = CodeConst.CZ296_OFFICIAL_VEHICLE_ANY_ERROR; // 公用車フラグのチェックが入っていること
                }
            }

            // The range and unit tests run only when no combination error was found and an amount
            // is present. The limits are parsed from resource strings on each call. int.Parse on a
            // non-digit or out-of-range amount throws, and with no catch in this method the
            // exception reaches the caller.
            if (string.Empty.Equals(strErrMsg)
                && !string.Empty.Equals(strContribution))
            {
                // リソースから各値を取得
                int intContributionMax = int.Parse(Resources.CONTRIBUTION_MAX);
                int intContributionMin = int.Parse(Resources.CONTRIBUTION_MIN);
                // The unit is the divisor in the multiple test below, so a zero unit would make %
                // throw DivideByZeroException.
                int intContributionUnit = int.Parse(Resources.CONTRIBUTION_UNIT);

                // 寄付額の範囲・単位チェック
                if (int.Parse(strContribution) > intContributionMax)
                {
                    // The maximum is tested first, then the minimum, then the unit. Only the first
                    // failing bound is reported.
                    strErrMsg = CodeConst.CZ296_CONTRIBUTION_MAX_ERROR; // 寄付額が上限を超えていること
                }
                else if (int.Parse(strContribution) < intContributionMin)
                {
                    strErrMsg = CodeConst.CZ296_CONTRIBUTION_MIN_ERROR; // 寄付額が下限未満であること
                }
                else if (int.Parse(strContribution) % intContributionUnit != 0)
                {
                    // The amount must be an exact multiple of the unit. With a unit of 1000, 5500
                    // leaves a remainder of 500 and fails, while 6000 leaves 0 and passes.
                    strErrMsg = CodeConst.CZ296_CONTRIBUTION_UNIT_ERROR; // 寄付額が単位の倍数でないこと
                }
            }

            // Reached only when every earlier stage passed. For choose and exchange applications
            // it rejects a donee group that belongs to a different one of the three plate kinds.
            // Any other group value or plate kind leaves the result unchanged.
            if (string.Empty.Equals(strErrMsg))
            {
                // 寄付先区分と標板の種類の組合せチェック
                if (strApplKindDiv.Equals(CodeConst.CZ292_CHOOSE) || strApplKindDiv.Equals(CodeConst.CZ292_EXCHANGE))
                {
                    // Equals is called on the group argument, so a null group throws here even
                    // when every other field is valid.
                    if (strContributionGroupDiv.Equals(CodeConst.CZ288_DISTRICT))
                    {
                        if (strPkindDiv.Equals(CodeConst.CZ010_FLOWER_CO))
                        {
                            // A district group with a flower or EXPO2025 plate gives the same
                            // target error. The flower and EXPO2025 groups below follow the same
                            // rule against the other two plate kinds.
                            strErrMsg = CodeConst.CZ296_CONTRIBUTION_TARGET_PKIND_ERROR;
                        }
                        else if (strPkindDiv.Equals(CodeConst.CZ010_EXPO2025_CO))
                        {
                            strErrMsg = CodeConst.CZ296_CONTRIBUTION_TARGET_PKIND_ERROR;
                        }
                    }
                    else if (strContributionGroupDiv.Equals(CodeConst.CZ288_FLOWER))
                    {
                        if (strPkindDiv.Equals(CodeConst.CZ010_DISTRICT_CO))
                        {
                            strErrMsg = CodeConst.CZ296_CONTRIBUTION_TARGET_PKIND_ERROR;
                        }
                        else if (strPkindDiv.Equals(CodeConst.CZ010_EXPO2025_CO))
                        {
                            strErrMsg = CodeConst.CZ296_CONTRIBUTION_TARGET_PKIND_ERROR;
                        }
                    }
                    else if (strContributionGroupDiv.Equals(CodeConst.CZ288_EXPO2025))
                    {
                        if (strPkindDiv.Equals(CodeConst.CZ010_DISTRICT_CO))
                        {
                            strErrMsg = CodeConst.CZ296_CONTRIBUTION_TARGET_PKIND_ERROR;
                        }
                        else if (strPkindDiv.Equals(CodeConst.CZ010_FLOWER_CO))
                        {
                            strErrMsg = CodeConst.CZ296_CONTRIBUTION_TARGET_PKIND_ERROR;
                        }
                    }
                }
            }
            if (string.Empty.Equals(strErrMsg))
            {
                // No stage set an error, so the no-problem code is returned. Callers compare the
                // result with CZ296 codes rather than testing for a boolean.
                strErrMsg = CodeConst.CZ296_NOPROBLEM; // エラーなし
            }

            return strErrMsg;
        }

        #endregion//共通申請情報

        #region 共通標板情報
        /// <summary>
        /// メソッド名：自動車種別チェック;<br></br>
        /// メソッド説明： 自動車種別のチェックをする。<br></br>
        /// </summary>
        /// <param name="strPtypeDivCode">
        /// 標板の区分コード
        /// </param>
        internal bool CheckDataPtypeDiv(object objDataPtypeDiv, ref string strPtypeDivCode)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                string strDataPtypeDiv = string.Empty;                       //自動車種別
                // As in CheckApplyDiv, the output code is cleared first, so every rejected value
                // hands back an empty category code.
                strPtypeDivCode = string.Empty;

                // A null value and empty text are treated alike and report MZ001E with the label
                // 「自動車種別」.
                if (objDataPtypeDiv == null | (objDataPtypeDiv != null && objDataPtypeDiv.ToString().Equals(string.Empty)))
                {
                    #region 自動車種別の値が空白

                    MsgUtil.MsgSelect("MZ001E", "「自動車種別」は");
                    return false;

                    #endregion
                }

                strDataPtypeDiv = objDataPtypeDiv.ToString();
                // Maps the displayed category through CZ089. The checks below take a category code
                // and compare it with CZ089 constants or the literals "1" to "4", so callers need
                // this result before running them.
                strPtypeDivCode = CodeUtil.GetCode("CZ089", strDataPtypeDiv);

                // An empty mapping means the text is not in CZ089, and the value is rejected with
                // ML001E.
                if (strPtypeDivCode.Equals(string.Empty))
                {
                    #region 自動車種別がコード値でない

                    MsgUtil.MsgSelect("ML001E", "自動車種別");
                    return false;

                    #endregion
                }

                return true;
            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        /// <summary>
        /// メソッド名：登録番号_所在チェック;<br></br>
        /// メソッド説明： 登録番号_所在のチェックをする。<br></br>
        /// </summary>
        /// <param name="strPlatePlaceName">
        /// 登録番号_所在名称
        /// </param> 
        /// <param name="strPtypeCode">
        /// 標板の区分コード
        /// </param> 
        internal bool CheckPlatePlaceName(string strPlatePlaceName, string strPtypeCode)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                //文字数をカウント
                StringInfo objStringInfo = new StringInfo(strPlatePlaceName);

                // StringInfo is built before this test, so a null name throws
                // ArgumentNullException in its constructor, and the catch logs and rethrows it.
                // Empty input goes to the else branch and reports MZ001E.
                if (!strPlatePlaceName.Equals(string.Empty))
                {
                    // At most four text elements. For example, a three-character name passes and a
                    // five-character one fails. Every content failure in this method uses ML001E
                    // with the same label, so the message alone does not say which rule failed.
                    if (objStringInfo.LengthInTextElements > C_INT_PLATEPLACE_LEN_4)
                    {
                        #region 登録番号_所在_桁数チェック

                        //エラーメッセージ
                        MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                        return false;

                        #endregion
                    }
                    // A true result from CommonCheck.CheckWidthIncluded with FullHalfFlg.Half
                    // rejects the name, so half-width characters are not accepted here.
                    if (CommonCheck.CheckWidthIncluded(strPlatePlaceName, CommonCheck.FullHalfFlg.Half))
                    {
                        #region 登録番号_所在_全半チェック

                        //エラーメッセージ
                        MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                        return false;

                        #endregion
                    }
                    //全角スペース有り無しチェック
                    if (strPlatePlaceName.IndexOf(Const.C_2BYTESPACE) >= 0)
                    {
                        #region 登録番号_所在_全角スペースを含む

                        //エラーメッセージ
                        MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                        // A full-width space anywhere in the name, not only at the start, rejects
                        // it.
                        return false;

                        #endregion
                    }
                    // For the category given by CodeConst.CZ089_REG_PLATE, two specific trimmed
                    // place names are refused; other categories accept them. Both sides of & and |
                    // are evaluated, which has no side effect.
                    if (strPtypeCode.Equals(CodeConst.CZ089_REG_PLATE) &
                       (strPlatePlaceName.Trim().Equals(Const.C_CHKPLATEPLACENAME1) | strPlatePlaceName.Trim().Equals(Const.C_CHKPLATEPLACENAME2)))
                    {
                        #region 標板の区分が「1」で登録番号_所在名称が「茨城」か「埼玉」

                        //エラーメッセージ
                        MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                        return false;

                        #endregion
                    }

                    // This trimmed place name is refused whatever the plate category.
                    if (strPlatePlaceName.Trim().Equals(Const.C_CHKPLATEPLACENAME3))
                    {
                        #region 自動車所在地名称が「愛媛旧」の場合

                        //エラーメッセージ
                        MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                        return false;

                        #endregion
                    }

                }
                else
                {
                    #region 登録番号_所在の値が空白

                    MsgUtil.MsgSelect("MZ001E", "「登録番号・車両番号」は");
                    return false;
                    #endregion
                }
                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        /// <summary>
        /// メソッド名：登録番号_分類番号チェック;<br></br>
        /// メソッド説明： 登録番号_分類番号のチェックをする。<br></br>
        /// </summary>
        /// <param name="strGroupNo">
        /// 登録番号_分類番号
        /// </param>
        /// <param name="strPtype">
        /// 自動車種別コード
        /// </param>
        internal bool CheckGroupNo(string strGroupNo, string strPtype)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion

                //標板の区分：1：標準車 2：軽車 3：小車, 4外交
                if (strPtype.Equals(CodeConst.CZ089_REG_PLATE) || strPtype.Equals(CodeConst.CZ089_CAR_PLATE))
                {
                    #region 標板の区分が「1：標準車 2：軽車」の場合

                    // Categories 1 and 2 require a classification number, while the two categories
                    // below have their own rules. Any other category code returns true without
                    // looking at the value.
                    if (!strGroupNo.Equals(string.Empty))
                    {
                        //桁数チェック
                        if (strGroupNo.Length > C_INT_OLDGROUPNO_LEN_3)
                        {
                            #region 登録番号_所在_桁数チェック
                            // More than three characters is rejected before any character test.
                            MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                            return false;
                            #endregion
                        }

                        //英大文字、数字、半角’_’チェック
                        if (!Regex.Replace(strGroupNo, "[A-Z_0-9]", string.Empty).Equals(string.Empty))
                        {
                            //エラーメッセージ
                            MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                            // Only uppercase A to Z, digits and '_' may remain. For example, "3a"
                            // fails because lowercase letters are not removed by the replace.
                            return false;
                        }
                        //先頭文字が数字
                        if (!Regex.Replace(strGroupNo.Substring(0, 1), "[0-9]", string.Empty).Equals(string.Empty))
                        {
                            //エラーメッセージ
                            MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                            // The first character must be a digit. Removing digits from it must
                            // leave nothing, so "A12" or "_12" fails.
                            return false;
                        }
                        //2桁で2文字目が大文字
                        if (strGroupNo.Length >= 2
                            && Regex.Replace(strGroupNo.Substring(1), "[A-Z]", string.Empty).Equals(string.Empty)
                            && !strGroupNo.Length.Equals(C_INT_OLDGROUPNO_LEN_3))
                        {
                            //エラーメッセージ
                            MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                            // The check just above this return rejects exactly two characters
                            // where the second is an uppercase letter, such as "3A". Values like
                            // "30", "3_" and three-character forms such as "3AB" pass it. The
                            // length-not-3 term exempts three-character values, and single
                            // characters fail the Length >= 2 term.
                            return false;
                        }
                    }
                    else
                    {
                        #region 登録番号_分類番号の値が空白

                        MsgUtil.MsgSelect("MZ001E", "「登録番号・車両番号」は");
                        return false;
                        #endregion
                    }
                    #endregion
                }
                else if (strPtype.Equals(CodeConst.CZ089_BIKE_PLATE))
                {
                    #region 標板の区分が「小車」の場合

                    //「Ｃ」「Ｌ」「Ｖ」「 」のみ許可
                    if (!Regex.Replace(strGroupNo, "^[ CLV]{1}$", string.Empty).Equals(string.Empty))
                    {
                        //エラーメッセージ
                        MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                        // The anchored pattern removes the whole value only when it is a single
                        // character from space, C, L or V, so "C" passes and "CL" or "c" fail. An
                        // empty value also leaves an empty result, so this category accepts a
                        // blank classification number.
                        return false;
                    }

                    #endregion
                }

                else if (strPtype.Equals(CodeConst.CZ089_LIGHTBIKE_PLATE))
                {
                    #region 標板の区分が「外交」の場合

                    //「0」～「3」のいずれかのみ許可
                    if (!Regex.Replace(strGroupNo, "^[0123]{1}$", string.Empty).Equals(string.Empty))
                    {
                        //エラーメッセージ
                        MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                        // Same anchored technique with the digits 0 to 3, so "2" passes and "4" or
                        // "02" fail. An empty value survives this replace, which is why the
                        // separate blank test follows.
                        return false;
                    }

                    //空白
                    if (strGroupNo.Equals(string.Empty))
                    {
                        //エラーメッセージ
                        MsgUtil.MsgSelect("MZ001E", "「登録番号・車両番号」は");
                        // The blank test comes after the pattern test, so an empty value in this
                        // category reports MZ001E, not ML001E.
                        return false;
                    }

                    #endregion
                }

                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        /// <summary>
        /// メソッド名：登録番号_カナチェック;<br></br>
        /// メソッド説明： 登録番号_カナのチェックをする。<br></br>
        /// </summary>
        /// <param name="strKanaChar">
        /// 登録番号_カナ
        /// </param>
        internal bool CheckKanaChar(string strKanaChar)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                // Required: an empty value reports MZ001E. An entered value must be exactly one
                // character that occurs in Const.C_KANACHAR_PERMIT.
                if (!strKanaChar.Equals(string.Empty))
                {
                    //桁数チェック
                    if (!strKanaChar.Length.Equals(C_INT_OLDKANACHAR_LEN_1))
                    {
                        #region 桁数チェック

                        // A value of two or more characters fails here before the permitted-list
                        // search, so that search only ever looks for one character.
                        MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                        return false;
                        #endregion
                    }

                    //標板用カナに含まれるか
                    if (Const.C_KANACHAR_PERMIT.IndexOf(strKanaChar) < 0)
                    {
                        #region 標板用カナ単品チェック

                        // A character found anywhere in the permitted list passes. An IndexOf
                        // result of −1 means the character is not listed, and the value is
                        // rejected with ML001E.
                        MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                        return false;
                        #endregion
                    }

                }
                else
                {
                    #region 登録番号_カナの値が空白

                    MsgUtil.MsgSelect("MZ001E", "「登録番号・車両番号」は");
                    return false;
                    #endregion
                }
                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        /// <summary>
        /// メソッド名：登録番号_一連指定番号チェック;<br></br>
        /// メソッド説明： 登録番号_一連指定番号のチェックをする。<br></br>
        /// </summary>
        /// <param name="strSerialSpecNo">
        /// 登録番号_一連指定番号
        /// </param>
        internal bool CheckSerialSpecNo(string strSerialSpecNo)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion


                // Required. An entered value must be digits only, must not start with 0, and must
                // parse to a number from 1 to 9999.
                if (!strSerialSpecNo.Equals(string.Empty))
                {
                    //半角数字チェック
                    if (!Regex.Replace(strSerialSpecNo, "[0-9]", string.Empty).Equals(string.Empty))
                    {
                        #region 半角数字チェック

                        // Any non-digit, including a space or a full-width digit, fails here
                        // before the leading-zero and range tests.
                        MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                        return false;
                        #endregion
                    }
                  
                    //先頭が0の場合
                    if (strSerialSpecNo.Substring(0, 1).Equals("0"))
                    {
                        #region 先頭が0の場合

                        //エラーメッセージ
                        MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                        // A leading zero is refused even when the number would be in range. For
                        // example, "0123" fails although 123 lies between 1 and 9999.
                        return false;
                        #endregion
                    }

                    //範囲チェック
                    if (!int.TryParse(strSerialSpecNo, out int intSerialSpecNo) || intSerialSpecNo < C_INT_SERIALSPECNO_MIN_1 | intSerialSpecNo > C_INT_SERIALSPECNO_MAX_9999)
                    {
                        #region 範囲チェック

                        // In the condition, | binds tighter than ||, so it reads as !TryParse ||
                        // (n < 1 | n > 9999). Digit strings too long for int make TryParse fail
                        // and land here, such as "12345678901". "10000" parses but exceeds 9999.
                        MsgUtil.MsgSelect("ML001E", "登録番号・車両番号");
                        return false;
                        #endregion
                    }
                }
                else
                {
                    #region 登録番号_一連指定番号の値が空白

                    MsgUtil.MsgSelect("MZ001E", "「登録番号・車両番号」は");
                    return false;
                    #endregion
                }
                return true;
            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体
                #endregion
            }
        }

        /// <summary>
        /// メソッド名：取付位置;<br></br>
        /// メソッド説明： 取付位置のチェックをする。<br></br>
        /// </summary>
        /// <param name="objPlateInposiDiv">
        /// 取付位置
        /// </param>
        /// <param name="strPtypeDivCode">
        /// 標板の区分
        /// </param>
        internal bool CheckPlateInstposiDiv(object objPlateInposiDiv, string strPtypeDivCode)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion

                //未入力
                if (objPlateInposiDiv == null | (objPlateInposiDiv != null && objPlateInposiDiv.ToString().Equals(string.Empty)))
                {
                    #region 取付位置の値が空白

                    // As elsewhere, null or empty text reports MZ001E before any category rule is
                    // applied.
                    MsgUtil.MsgSelect("MZ001E", "「取付位置」は");
                    return false;

                    #endregion
                }
                //標板の区分：1：標準車 2：軽車
                if ("1".Equals(strPtypeDivCode) || "2".Equals(strPtypeDivCode))
                {
                    //取付位置がコード値であること
                    if (CodeUtil.GetCode("CZ021", objPlateInposiDiv.ToString()).Equals(string.Empty))
                    {
                        // Categories "1" and "2" accept any position found in code table CZ021.
                        MsgUtil.MsgSelect("ML001E", "取付位置");
                        return false;
                    }
                }
                //標板の区分：3：小車 4：外交
                else if ("3".Equals(strPtypeDivCode) || "4".Equals(strPtypeDivCode))
                {
                    //取付位置：２：後
                    if (!"2".Equals(CodeUtil.GetCode("CZ021", objPlateInposiDiv.ToString())))
                    {
                        // Categories "3" and "4" accept only the position whose CZ021 code is "2".
                        // Any other category string skips both branches and passes once the value
                        // is non-blank.
                        MsgUtil.MsgSelect("ML001E", "取付位置");
                        return false;
                    }
                }

                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }
        /// <summary>
        /// メソッド名：標板の種類;<br></br>
        /// メソッド説明： 標板種類のチェックをする。<br></br>
        /// </summary>
        /// <param name="objPkindDiv">
        /// 標板種類
        /// </param>
        /// <param name="strPtypeDivCode">
        /// 標板の区分
        /// </param>
        internal bool CheckPkindDiv(object objPkindDiv, string strPtypeDivCode)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion

                //未入力
                if (objPkindDiv == null | (objPkindDiv != null && objPkindDiv.ToString().Equals(string.Empty)))
                {
                    #region 標板の種類が空白

                    // A missing plate kind is reported for every category, including ones that
                    // match neither branch below.
                    MsgUtil.MsgSelect("MZ001E", "「標板の種類」は");
                    return false;

                    #endregion
                }

                //標板の区分：1：標準車 2：軽車
                if ("1".Equals(strPtypeDivCode) || "2".Equals(strPtypeDivCode))
                {
                    //標板の種類がコード値であること
                    if (CodeUtil.GetCode("CZ010", objPkindDiv.ToString()).Equals(string.Empty))
                    {
                        //エラーメッセージ
                        MsgUtil.MsgSelect("ML001E", "標板の種類");
                        // For categories "1" and "2", any plate kind present in CZ010 is accepted.
                        return false;
                    }
                }
                //標板の区分：3：小車 4：外交
                else if ("3".Equals(strPtypeDivCode) || "4".Equals(strPtypeDivCode))
                {
                    //標板の種類：１：普通
                    if (!"1".Equals(CodeUtil.GetCode("CZ010", objPkindDiv.ToString())))
                    {
                        //エラーメッセージ
                        MsgUtil.MsgSelect("ML001E", "標板の種類");
                        // For categories "3" and "4", only the plate kind mapping to "1" in CZ010
                        // passes. Other category codes are tested only for blank.
                        return false;
                    }
                }

                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        /// <summary>
        /// メソッド名：大きさ;<br></br>
        /// メソッド説明： 標板の大きさのチェックをする。<br></br>
        /// </summary>
        /// <param name="objPlateSize">
        /// 標板の大きさ
        /// </param>
        /// <param name="strPtypeDivCode">
        /// 標板の区分
        /// </param>
        internal bool CheckPlateSizeDiv(object objPlateSize, string strPtypeDivCode)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                // Holds the raw text. The rules below compare its CZ072 code, held in the next
                // variable, never the text itself.
                string strPlateSize;
                string strPlateSizeDiv;

                //Value空白か
                if (objPlateSize == null || objPlateSize != null && objPlateSize.ToString().Equals(string.Empty))
                {
                    #region 標板の大きさの値が空白

                    // Here && binds tighter than ||, so the test reads as null || (not null &&
                    // empty). The ToString call is therefore never made on null.
                    MsgUtil.MsgSelect("MZ001E", "「標板の大きさ」は");
                    return false;

                    #endregion
                }

                strPlateSize = objPlateSize.ToString();

                strPlateSizeDiv = CodeUtil.GetCode("CZ072", strPlateSize);
                // A size not found in CZ072 fails for every category, before the category-specific
                // rules run.
                if (strPlateSizeDiv.Equals(string.Empty))
                {
                    #region 標板の大きさの値がコードと一致しない

                    MsgUtil.MsgSelect("ML001E", "標板の大きさ");
                    return false;

                    #endregion
                }

                if (strPtypeDivCode.Equals(CodeConst.CZ089_REG_PLATE))
                {
                    // Standard category plates accept only the codes CZ072_LARGE and CZ072_MEDIUM.
                    // A valid small size therefore still reports ML001E here.
                    if (!strPlateSizeDiv.Equals(CodeConst.CZ072_LARGE) && !strPlateSizeDiv.Equals(CodeConst.CZ072_MEDIUM))
                    {
                        #region 「標板の区分」が「標準車」で、「標板の大きさ」の値が「1」「2」以外の場合

                        MsgUtil.MsgSelect("ML001E", "標板の大きさ");
                        return false;

                        #endregion
                    }
                }
                else if (strPtypeDivCode.Equals(CodeConst.CZ089_CAR_PLATE))
                {
                    // Light category plates accept only CZ072_MEDIUM and CZ072_SMALL. Any category
                    // other than these two accepts every valid CZ072 size.
                    if (!strPlateSizeDiv.Equals(CodeConst.CZ072_MEDIUM) && !strPlateSizeDiv.Equals(CodeConst.CZ072_SMALL))
                    {
                        #region 「標板の区分」が「軽車」で、「標板の大きさ」の値が「2」「3」以外の場合

                        MsgUtil.MsgSelect("ML001E", "標板の大きさ");
                        return false;

                        #endregion
                    }
                }
                return true;
            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体
                #endregion
            }
        }


        #endregion//共通標板情報

        #region 個別標板情報
        /// <summary>
        /// メソッド名：再交付理由チェック;<br></br>
        /// メソッド説明： 再交付理由のチェックをする。<br></br>
        /// </summary>
        /// <param name="objReason">
        /// 再交付理由のValue
        /// </param>
        /// <param name="strPtypeDivCode">
        /// 標板の区分
        /// </param>
        /// <param name="objApplyDiv">
        /// 申請の種類
        /// </param>
        internal bool CheckReason(object objReason, string strPtypeDivCode,object objApplyDiv)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                // The reason is checked only when the application kind maps to code "1". For other
                // kinds it is ignored and true is returned even when it is empty. objApplyDiv must
                // not be null, or ToString throws.
                if (CodeUtil.GetCode("CZ289", objApplyDiv.ToString().Trim()).Equals(CodeConst.CZ289_REDELIVER))
                {
                    // A null or empty reason reports MZ001E within the branch above. The |
                    // evaluates both operands, and the && keeps ToString off null.
                    if (objReason == null | (objReason != null && objReason.ToString().Equals(string.Empty)))
                    {
                        #region 理由空白チェック

                        MsgUtil.MsgSelect("MZ001E", "「再交付の理由」は");
                        return false;
                        #endregion
                    }
                    //標板の区分：1：標準車 2：軽車
                    if (strPtypeDivCode.Equals(CodeConst.CZ089_REG_PLATE) || strPtypeDivCode.Equals(CodeConst.CZ089_CAR_PLATE))
                    {
                        // For the standard and light categories, any reason present in CA014 is
                        // accepted.
                        if (CodeUtil.GetCode("CA014", objReason.ToString()).Equals(string.Empty))
                        {
                            #region 理由コードマスタで該当なし

                            //エラーメッセージ
                            MsgUtil.MsgSelect("ML001E", "再交付の理由");
                            return false;

                            #endregion
                        }
                    }
                    //標板の区分：3：小車 4：外交
                    //理由コード;1、2のみ許可
                    else if (strPtypeDivCode.Equals(CodeConst.CZ089_BIKE_PLATE) || strPtypeDivCode.Equals(CodeConst.CZ089_LIGHTBIKE_PLATE))
                    {
                        // For the bike and light bike categories, only the damage and stain
                        // reasons pass. The & evaluates both sides, so the CA014 lookup runs
                        // twice. Category codes outside these four get only the blank test.
                        if (!CodeConst.CA014_DAMAGE.Equals(CodeUtil.GetCode("CA014", objReason.ToString())) &
                             !CodeConst.CA014_STAIN.Equals(CodeUtil.GetCode("CA014", objReason.ToString())))
                        {
                            #region 理由コードマスタで該当なし

                            //エラーメッセージ
                            MsgUtil.MsgSelect("ML001E", "再交付の理由");
                            return false;

                            #endregion
                        }
                    }
                }
                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }
        #endregion//個別標板情報
        #region 個別情報

        #region 権利者関連

        /// <summary>
        /// メソッド名：所有者コードチェック;<br></br>
        /// メソッド説明： 所有者コードのチェックをする。<br></br>
        /// </summary>
        /// <param name="strOwnerCode">
        /// （キー項目）所有者コード
        /// </param>
        internal bool CheckOwnerCode(string strOwnerCode)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                //所有者コード
                    if (!strOwnerCode.Equals(string.Empty))
                    {

                        //5桁チェック
                        if (!strOwnerCode.Length.Equals(C_INT_OWNERCODE_LEN_5))
                        {
                            // Optional: an empty owner code passes untouched. An entered code is
                            // tested for length before digits, so "1234" fails on length and
                            // "1234A" fails on digits, both with ML001E.
                            MsgUtil.MsgSelect("ML001E", "所有者コード");
                            return false;

                        }

                            //半角数字チェック
                        if (!Regex.Replace(strOwnerCode, "[0-9]", string.Empty).Equals(string.Empty))
                        {
                            MsgUtil.MsgSelect("ML001E", "所有者コード");
                            return false;

                        }
                    }
                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }




        /// <summary>
        /// メソッド名：（名称）チェック;<br></br>
        /// メソッド説明： （名称）のチェックをする。<br></br>
        /// </summary>
        /// <param name="strName">
        /// （名称）
        /// </param>
        /// <param name="strMessage">
        /// エラーメッセージ用引数
        /// </param>
        internal bool CheckName(string strName, string strMessage)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                //文字数をカウント
                StringInfo objStringInfo = new StringInfo(strName);

                // The StringInfo above is built first, so a null name throws there. An empty name
                // reports MZ001E with the caller's bracketed label.
                if (strName.Equals(string.Empty))
                {

                    MsgUtil.MsgSelect("MZ001E", "「" + strMessage + "」は");
                    return false;

                }

                // Length is counted in text elements: 30 full-width characters pass and 31 fail
                // with MZ014E and the insert 30.
                if (objStringInfo.LengthInTextElements > C_INT_NAME_LEN_30)
                {

                    MsgUtil.MsgSelect("MZ014E", "「" + strMessage + "」は", C_INT_NAME_LEN_30.ToString());
                    return false;

                }

                //全半チェック:半角が含まれていないかチェック
                if (CommonCheck.CheckWidthIncluded(strName, CommonCheck.FullHalfFlg.Half))
                {

                    // Half-width characters anywhere fail with MZ013E and the insert 全角, so
                    // mixed-width names are refused.
                    MsgUtil.MsgSelect("MZ013E", "「" + strMessage + "」は", "全角");
                    return false;

                }

                //先頭全角スペースチェック
                if (objStringInfo.SubstringByTextElements(0, 1).Equals(Const.C_2BYTESPACE.ToString()))
                {

                    // The blank test above guarantees at least one text element, so
                    // SubstringByTextElements(0, 1) stays in range. Only a leading full-width
                    // space is refused; one in the middle passes.
                    MsgUtil.MsgSelect("ML001E", strMessage);
                    return false;

                }

                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        /// <summary>
        /// メソッド名：（郵便番号)_①チェック;<br></br>
        /// メソッド説明： （郵便番号)_①のチェックをする。<br></br>
        /// </summary>
        /// <param name="strZip1">
        /// （郵便番号)_①
        /// </param>
        /// <param name="strZip2">
        /// （郵便番号)_②
        /// </param>
        /// <param name="strMessage">
        /// エラーメッセージ用引数
        /// </param>
        internal bool CheckZip1(string strZip1, string strZip2, string strMessage)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                // The two zip parts must be both empty or both filled. An empty first part with a
                // filled second part reports ML001E, and two empty parts pass.
                if (strZip1.Equals(string.Empty))
                {
                    if (!strZip2.Equals(string.Empty))
                    {
                        MsgUtil.MsgSelect("ML001E", strMessage);
                        return false;
                    }
                }
                else
                {
                    //3桁チェック
                    if (!strZip1.Length.Equals(C_INT_ZIP_LEN_3))
                    {
                        // A filled first part must be exactly three characters and all digits. For
                        // example, "123" passes, while "12" fails on length and "12A" fails on
                        // digits.
                        MsgUtil.MsgSelect("ML001E", strMessage);
                        return false;
                    }

                    //半角数字チェック
                    if (!Regex.Replace(strZip1, "[0-9]", string.Empty).Equals(string.Empty))
                    {
                        MsgUtil.MsgSelect("ML001E", strMessage);
                        return false;
                    }
                }


                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        /// <summary>
        /// メソッド名：（郵便番号)_②;<br></br>
        /// メソッド説明： （郵便番号)_②のチェックをする。<br></br>
        /// </summary>
        /// <param name="strZip1">
        /// （郵便番号)_①
        /// </param>
        /// <param name="strZip2">
        /// （郵便番号)_②
        /// </param>
        /// <param name="strMessage">
        /// エラーメッセージ用引数
        /// </param>
        internal bool CheckZip2(string strZip1, string strZip2, string strMessage)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                // Mirrors CheckZip1 from the other side. When exactly one zip part is filled, one
                // of the two methods reports the mismatch, depending on which part is empty.
                if (strZip2.Equals(string.Empty))
                {
                    if (!strZip1.Equals(string.Empty))
                    {
                        MsgUtil.MsgSelect("ML001E", strMessage);
                        return false;
                    }
                }
                else
                {
                    //4桁チェック
                    if (!strZip2.Length.Equals(C_INT_ZIP_LEN_4))
                    {
                        // A filled second part must be exactly four characters and all digits, so
                        // "4567" passes and "456" or "45a7" fail.
                        MsgUtil.MsgSelect("ML001E", strMessage);
                        return false;
                    }

                    //半角数字チェック
                    if (!Regex.Replace(strZip2, "[0-9]", string.Empty).Equals(string.Empty))
                    {
                        MsgUtil.MsgSelect("ML001E", strMessage);
                        return false;
                    }
                }

                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        /// <summary>
        /// メソッド名：（住所）チェック;<br></br>
        /// メソッド説明： （住所）のチェックをする。<br></br>
        /// </summary>
        /// <param name="strAddr">
        /// （住所）
        /// </param>
        /// <param name="strMessage">
        /// エラーメッセージ用引数
        /// </param>
        internal bool CheckAddr(string strAddr, string strMessage)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                //文字数をカウント
                StringInfo objStringInfo = new StringInfo(strAddr);

                // The same sequence as CheckName with a 100 text-element limit: blank, length,
                // half-width characters, then a leading full-width space. StringInfo on null
                // throws before this test.
                if (strAddr.Equals(string.Empty))
                {

                    MsgUtil.MsgSelect("MZ001E", "「" + strMessage + "」は");
                    return false;

                }

                // For example, 100 full-width characters pass, and 101 report MZ014E with the
                // insert 100.
                if (objStringInfo.LengthInTextElements > C_INT_ADDR_LEN_100)
                {

                    MsgUtil.MsgSelect("MZ014E", "「" + strMessage + "」は", C_INT_ADDR_LEN_100.ToString());
                    return false;

                }

                //全半チェック:半角が含まれていないかチェック
                if (CommonCheck.CheckWidthIncluded(strAddr, CommonCheck.FullHalfFlg.Half))
                {

                    MsgUtil.MsgSelect("MZ013E", "「" + strMessage + "」は", "全角");
                    return false;

                }

                //先頭全角スペースチェック
                if (objStringInfo.SubstringByTextElements(0, 1).Equals(Const.C_2BYTESPACE.ToString()))
                {

                    // Reached only for a non-empty, full-width address, so the first text element
                    // always exists.
                    MsgUtil.MsgSelect("ML001E", strMessage);
                    return false;

                }

                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        /// <summary>
        /// メソッド名：申請者の電話番号チェック;<br></br>
        /// メソッド説明： 申請者の電話番号のチェックをする。<br></br>
        /// </summary>
        /// <param name="strTelNo">
        /// 申請者の電話番号
        /// </param>
        internal bool CheckTelno(string strTelNo)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                // The telephone number is required. Its length is taken with string Length, so a
                // 21-character value fails with MZ014E even when every character is valid.
                if (strTelNo.Equals(string.Empty))
                {
                    MsgUtil.MsgSelect("MZ001E", "「申請者の電話番号」は");
                    return false;
                }

                //桁数チェック
                if (strTelNo.Length > C_INT_TELNO_LEN_20)
                {
                    #region 桁数チェック

                    MsgUtil.MsgSelect("MZ014E", "「申請者の電話番号」は", C_INT_TELNO_LEN_20.ToString());
                    return false;
                    #endregion
                }

                //文字チェック
                if (!Regex.Replace(strTelNo, "[0-9/-]", string.Empty).Equals(string.Empty))
                {
                    #region 文字チェック

                    // Only digits, '/' and '-' may remain; the '-' at the end of the class is
                    // literal. "03-1234-5678" passes, while "(03)1234" or a value containing a
                    // space fails with MZ007E.
                    MsgUtil.MsgSelect("MZ007E", "「申請者の電話番号」は");
                    return false;
                    #endregion
                }
                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        /// <summary>
        /// メソッド名：申請者のメールアドレスチェック;<br></br>
        /// メソッド説明： 申請者のメールアドレスのチェックをする。<br></br>
        /// </summary>
        /// <param name="strMailAddress">
        /// 申請者のメールアドレス
        /// </param>
        internal bool CheckMailAddress(string strMailAddress)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                // The mail address is optional, and an empty one passes. Length is tested before
                // the format, so an address over 50 characters reports MZ014E whatever its form.
                if (!strMailAddress.Equals(string.Empty))
                {
                    #region 桁数チェック

                    if (strMailAddress.Length > C_INT_MAILADDRESS_LEN_50)
                    {
                        MsgUtil.MsgSelect("MZ014E", "「申請者のメールアドレス」は", C_INT_MAILADDRESS_LEN_50.ToString());
                        return false;

                    }
                    #endregion

                    #region メールアドレスの形式チェック

                    //大文字小文字区別しないマッチング
                    if (Regex.IsMatch(strMailAddress, @"^[0-9a-zA-Z][0-9a-zA-Z\\.\\_\\-]*@[0-9a-zA-Z\\.\\_\\-]+$", RegexOptions.IgnoreCase))
                    {
                        //「\」を含む場合はエラー
                        if (strMailAddress.IndexOf("\\") >= 0)
                        {
                            // In the verbatim pattern each \\ reaches the regex as an escaped
                            // backslash, so both character classes also admit '\'. This follow-up
                            // rejects any address containing a backslash. What passes is an
                            // alphanumeric first character, then letters, digits, '.', '_' or '-',
                            // exactly one '@', and one or more of the same set after it.
                            MsgUtil.MsgSelect("ML001E", "申請者のメールアドレス");
                            return false;
                        }
                    }
                    else
                    {
                        // No match reports ML001E. For example, a first character of '.', no '@',
                        // two '@' signs, or nothing after the '@' all fail.
                        MsgUtil.MsgSelect("ML001E", "申請者のメールアドレス");
                        return false;
                    }
                    #endregion
                }
                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        #endregion//権利者関連

        #region 申請者情報関連
        /// <summary>
        /// メソッド名：代理店チェック;<br></br>
        /// メソッド説明： 代理店のチェックをする。<br></br>
        /// </summary>
        /// <param name="dealerCD">
        /// ディーラコード
        /// </param>
        internal bool CheckDealerCD(string dealerCD)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion

                // IsNullOrEmpty lets both null and empty pass as not entered. Most other checks
                // call Equals on the argument instead, which throws on null.
                if (!string.IsNullOrEmpty(dealerCD))
                {
                    //桁数チェック
                    if (dealerCD.Length != C_INT_GTAA0201_DEALERCD_LEN_6)
                    {
                        #region 桁数チェック

                        MsgUtil.MsgSelect("ML001E", "ディーラコード");
                        return false;
                        #endregion
                    }
                    //半角数字チェック
                    if (!Regex.Replace(dealerCD, "[0-9]", string.Empty).Equals(string.Empty))
                    {
                        #region 半角数字チェック

                        // An entered dealer code must be six characters, with length tested first,
                        // and all of them digits. For example, "12345" fails on length and
                        // "12345A" fails here.
                        MsgUtil.MsgSelect("ML001E", "ディーラコード");
                        return false;
                        #endregion
                    }
                }
                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }
        #endregion//申請者情報関連
        #region 寄附情報関連
        /// <summary>
        /// メソッド名：寄付金;<br></br>
        /// メソッド説明： 寄付金のチェックをする。<br></br>
        /// </summary>
        /// <param name="strContribution">
        /// 寄付金
        /// </param>
        internal bool CheckContribution(string strContribution)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                // The donation amount is optional, and an empty one passes. The tests run in the
                // order length, digits, leading zero, so "12345678" reports MZ014E, "12a" reports
                // MZ006E and "0500" reports ML001E.
                if (!strContribution.Equals(string.Empty))
                {

                    //桁数チェック
                    if (strContribution.Length > C_INT_CONTRIBUTION_LEN_7)
                    {
                        MsgUtil.MsgSelect("MZ014E", "「寄付金」は", C_INT_CONTRIBUTION_LEN_7.ToString());
                        return false;
                    }

                    //半角数字チェック
                    if (!Regex.Replace(strContribution, "[0-9]", string.Empty).Equals(string.Empty))
                    {
                        MsgUtil.MsgSelect("MZ006E", "「寄付金」は");
                        return false;
                    }

                    //先頭が半角0かどうか
                    if (strContribution.Substring(0, 1).Equals("0"))
                    {
                        // The value is non-empty here, so Substring(0, 1) is in range.
                        MsgUtil.MsgSelect("ML001E", "寄付金");
                        return false;
                    }
                }
                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        /// <summary>
        /// メソッド名：寄付先;<br></br>
        /// メソッド説明： 寄付先のチェックをする。<br></br>
        /// </summary>
        /// <param name="objContributionGroupDiv">
        /// 寄付先コード
        /// </param>
        internal bool CheckContributionGroupDiv(object objContributionGroupDiv)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion
                string strContributionGroupDiv = string.Empty;

                // A null group is treated like an empty one and passes. Only an entered value must
                // exist in code table CZ288.
                if (objContributionGroupDiv != null)
                    strContributionGroupDiv = objContributionGroupDiv.ToString();

                //入力されていなければチェック対象外
                if (!strContributionGroupDiv.Equals(string.Empty))
                {
                    //存在チェック
                    if (CodeUtil.GetCode("CZ288", strContributionGroupDiv).Equals(string.Empty))
                    {
                        MsgUtil.MsgSelect("ML001E", "寄付先");
                        return false;
                    }
                }

                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }
        #endregion


        #endregion
        #region 共通利用法チェック
        /// <summary>
        /// メソッド名：出力先;<br></br>
        /// メソッド説明： 出力先をチェックする<br></br>
        /// </summary>
        /// <param name="strDir">
        /// 出力先
        /// </param>
        internal bool CheckDir(string strDir)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion

                // Uses a result flag with else-if branches instead of early returns, so at most
                // one message is reported. The flag is then returned through the same finally
                // logging.
                bool blnErrChk = true;

                //空白チェック
                if (strDir.Equals(string.Empty))
                {
                    // A null path throws NullReferenceException in this Equals call, which the
                    // catch logs and rethrows.
                    MsgUtil.MsgSelect("MZ001E", "「出力先」は");
                    blnErrChk = false;
                }

                //桁数チェック
                else if (strDir.Length > C_INT_GTAA0203_DIR_LEN_300)
                {
                    // The length is measured in UTF-16 characters, so a path of 301 characters
                    // fails with MZ014E and the insert 300.
                    MsgUtil.MsgSelect("MZ014E", "「出力先」は", C_INT_GTAA0203_DIR_LEN_300.ToString());
                    blnErrChk = false;
                }

                return blnErrChk;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }

        /// <summary>
        /// メソッド名：ファイル連番;<br></br>
        /// メソッド説明： ファイル連番をチェックする<br></br>
        /// </summary>
        /// <param name="strFileNo">
        /// ファイル連番
        /// </param>
        internal bool CheckFileNo(string strFileNo)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion

                bool blnErrChk = true;

                //空白チェック
                if (strFileNo.Equals(string.Empty))
                {
                    MsgUtil.MsgSelect("MZ001E", "「ファイル連番」は");
                    blnErrChk = false;
                }
                //桁数チェック
                else if (strFileNo.Length > C_INT_GTAA0203_FILENO_LEN_2)
                {
                    // The tests are ordered blank, length, digits, range, and each one runs only
                    // when the earlier ones passed.
                    MsgUtil.MsgSelect("MZ014E", "「ファイル連番」は", C_INT_GTAA0203_FILENO_LEN_2.ToString());
                    blnErrChk = false;
                }

                //半角数字チェック
                else if (!Regex.Replace(strFileNo, "[0-9]", string.Empty).Equals(string.Empty))
                {
                    MsgUtil.MsgSelect("MZ006E", "「ファイル連番」は");
                    blnErrChk = false;
                }

                //範囲チェック
                else if (int.Parse(strFileNo) < C_INT_GTAA0203_FILENO_MIN_1 | int.Parse(strFileNo) > C_INT_GTAA0203_FILENO_MAX_99)
                {
                    // int.Parse is reached only for one or two digits, so it cannot throw here.
                    // The parsed value must be 1 to 99, so "0" and "00" fail while "07" passes.
                    // The | makes both sides parse.
                    MsgUtil.MsgSelect("ML001E", "ファイル連番");
                    blnErrChk = false;
                }
                return blnErrChk;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }
        /// <summary>
        /// メソッド名：ファイル名;<br></br>
        /// メソッド説明： ファイル名をチェックする<br></br>
        /// </summary>
        /// <param name="strFileName">
        /// ファイル名
        /// </param>
        internal bool CheckFileName(string strFileName)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion

                // Only emptiness is tested; any non-empty file name passes, whatever its
                // characters or length.
                bool blnErrChk = true;

                //空白チェック
                if (strFileName.Equals(string.Empty))
                {
                    MsgUtil.MsgSelect("MZ001E", "「ファイル名」は");
                    blnErrChk = false;
                }

                return blnErrChk;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }
        /// <summary>
        /// メソッド名：使用の本拠のチェック;<br></br>
        /// メソッド説明： 使用の本拠のチェックをする。<br></br>
        /// </summary>
        /// <param name="strUsePositionBases">
        /// 使用の本拠
        /// </param>
        internal bool CheckUsePositionBases(string strUsePositionBases)
        {
            try
            {
                #region  開始ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodStart");                                          //胴体

                #endregion

                // 文字数カウント
                StringInfo objStringInfo = new StringInfo(strUsePositionBases);

                //空白チェック
                if (strUsePositionBases.Equals(string.Empty))
                {
                    // The StringInfo is built before this test, so a null argument throws
                    // ArgumentNullException, which is caught, logged and rethrown.
                    MsgUtil.MsgSelect("MZ001E", "「使用の本拠の位置」は");
                    return false;
                }

                //文字数チェック
                if (objStringInfo.LengthInTextElements > C_INT_GTAA0201_USEPOSITONBASES_LEN_15)
                {
                    // The tested limit and the reported number come from two different constants
                    // that both hold 15. Changing only one of them would make the message disagree
                    // with the check.
                    MsgUtil.MsgSelect("MZ014E", "「使用の本拠の位置」は", C_INT_USEPOSITONBASES_LEN_15.ToString());
                    return false;
                }

                //全半チェック
                if (CommonCheck.CheckWidthIncluded(strUsePositionBases, CommonCheck.FullHalfFlg.Half))
                {
                    // A half-width character reports MZ013E with the insert 全角. Unlike CheckName
                    // and CheckAddr, this method does not reject a leading full-width space.
                    MsgUtil.MsgSelect("MZ013E", "「使用の本拠の位置」は", "全角");
                    return false;
                }

                return true;

            }
            catch (Exception pException)
            {
                //共通例外ログ
                Logger.Error(
                     MethodBase.GetCurrentMethod().DeclaringType.FullName,   //クラスネーム
                     MethodBase.GetCurrentMethod().Name,                     //メソッド名
                     pException.Message);                                    //エラー詳細
                throw pException;
            }
            finally
            {

                #region 終了ログ情報

                //メソッド名をログ情報として設定する。
                //通常メソッドのログ
                Logger.Info(
                    MethodBase.GetCurrentMethod().DeclaringType.FullName,    //クラスネーム
                    MethodBase.GetCurrentMethod().Name,                      //メソッド名
                    "MethodEnd");                                            //胴体

                #endregion
            }
        }
        #endregion

        #endregion//メソッド
    }
}
