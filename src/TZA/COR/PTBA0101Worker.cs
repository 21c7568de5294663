/*
 * Fills one application form for printing from a Hashtable keyed by the PTBA0101 item names.
 * DoEdit first splits the contribution, owner and user addresses into fixed-width lines, giving a
 * narrower first line when the matching postal code is empty. It then writes each value through
 * PrintUtil.SetParams, which finds the form field with the same name. The reason code picks one
 * object to make visible, and the QR values are partly encrypted before they are written.
 * PrintUtil.SetPrintData calls DoEdit once for each page after that page's form has been opened.
 */
using Hos.CnDraw;
using Hos.CnDraw.Object;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using System;
using System.Collections;
using System.Globalization;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{

    /// <summary>
    /// 申込書印刷ワーカ処理
    /// </summary>
    public class PTBA0101Worker
    {
        /// <summary>
        /// QRコード暗号化キー
        /// </summary>
        private const string QR_SECRET_KEY = "REPLACE_WITH_KEY";

        /// <summary>
        /// 該当のformに、paramの値を配置する。
        /// 
        /// 申込書印刷
        /// </summary>
        /// <param name="cnForm">実際の印刷form</param>
        /// <param name="paramHash">印刷データ</param>
        public static void DoEdit(CnForm cnForm, Hashtable paramHash)
        {
            // Stays empty unless the reason code matches one of the two codes checked below;
            // otherwise it holds the name of the form object to reveal.
            string excuseObjectName = "";

            //住所格納クラス初期化
            string CONTRIBUTION_ADDR1 = string.Empty;
            string CONTRIBUTION_ADDR2 = string.Empty;
            // Lengths and cuts are counted in text elements, so a surrogate pair or a base
            // character with combining marks counts as one. The address entry must be non-null
            // because ToString is called on it directly, unlike the "" + conversions used further
            // down.
            StringInfo contributionAddr = new StringInfo(paramHash[PTBA0101.ITEM_CONTRIBUTION_ADDR].ToString());

            // With a postal code each line holds 52 elements; without one, 42. For example, a
            // 60-element address with a postal code gives 52 elements on the first line and the
            // remaining 8 on the second.
            if (!paramHash[PTBA0101.ITEM_CONTRIBUTION_ZIP].ToString().Equals(string.Empty))
            {
                if (!string.Empty.Equals(paramHash[PTBA0101.ITEM_CONTRIBUTION_ADDR].ToString()))
                {
                    if (contributionAddr.LengthInTextElements <= 52)
                    {
                        CONTRIBUTION_ADDR1 = paramHash[PTBA0101.ITEM_CONTRIBUTION_ADDR].ToString();
                    }
                    else
                    {
                        CONTRIBUTION_ADDR1 = contributionAddr.SubstringByTextElements(0, 52);
                        // The second line takes everything from element 52 onward, however long it
                        // is.
                        CONTRIBUTION_ADDR2 = contributionAddr.SubstringByTextElements(52);
                    }
                }
            }
            else
            {
                if (!string.Empty.Equals(paramHash[PTBA0101.ITEM_CONTRIBUTION_ADDR].ToString()))
                {
                    if (contributionAddr.LengthInTextElements <= 42)
                    {
                        CONTRIBUTION_ADDR1 = paramHash[PTBA0101.ITEM_CONTRIBUTION_ADDR].ToString();
                    }
                    else
                    {
                        CONTRIBUTION_ADDR1 = contributionAddr.SubstringByTextElements(0, 42);
                        // As above, the rest goes to the second line with no upper limit.
                        CONTRIBUTION_ADDR2 = contributionAddr.SubstringByTextElements(42);
                    }
                }
            }

            //所有者格納クラス初期化
            string OWNER_ADDR1 = string.Empty;
            string OWNER_ADDR2 = string.Empty;
            string OWNER_ADDR3 = string.Empty;
            // Both the owner address and the postal-code entry must be non-null for the same
            // ToString reason.
            StringInfo ownerAddr = new StringInfo(paramHash[PTBA0101.ITEM_OWNER_ADDR].ToString());

            // With a postal code each of the three lines holds 38 elements. Without one, the first
            // line holds 28 and the second 38, so the third starts at 66 instead of 76. For
            // example, an 80-element address without a postal code splits into 28, 38 and 14.
            if (!paramHash[PTBA0101.ITEM_OWNER_ZIP].ToString().Equals(string.Empty))
            {
                if (!string.Empty.Equals(paramHash[PTBA0101.ITEM_OWNER_ADDR].ToString()))
                {
                    if (ownerAddr.LengthInTextElements <= 38)
                    {
                        OWNER_ADDR1 = paramHash[PTBA0101.ITEM_OWNER_ADDR].ToString();
                    }
                    else if (ownerAddr.LengthInTextElements <= 76)
                    {
                        OWNER_ADDR1 = ownerAddr.SubstringByTextElements(0, 38);
                        OWNER_ADDR2 = ownerAddr.SubstringByTextElements(38);
                    }
                    else
                    {
                        OWNER_ADDR1 = ownerAddr.SubstringByTextElements(0, 38);
                        OWNER_ADDR2 = ownerAddr.SubstringByTextElements(38, 38);
                        // The third line takes all remaining elements, with no upper limit.
                        OWNER_ADDR3 = ownerAddr.SubstringByTextElements(76);
                    }
                }
            }
            else
            {
                if (!string.Empty.Equals(paramHash[PTBA0101.ITEM_OWNER_ADDR].ToString()))
                {
                    if (ownerAddr.LengthInTextElements <= 28)
                    {
                        OWNER_ADDR1 = paramHash[PTBA0101.ITEM_OWNER_ADDR].ToString();
                    }
                    else if (ownerAddr.LengthInTextElements <= 66)
                    {
                        OWNER_ADDR1 = ownerAddr.SubstringByTextElements(0, 28);
                        OWNER_ADDR2 = ownerAddr.SubstringByTextElements(28);
                    }
                    else
                    {
                        OWNER_ADDR1 = ownerAddr.SubstringByTextElements(0, 28);
                        OWNER_ADDR2 = ownerAddr.SubstringByTextElements(28, 38);
                        OWNER_ADDR3 = ownerAddr.SubstringByTextElements(66);
                    }
                }
            }

            //使用者格納クラス初期化
            string USER_ADDR1 = string.Empty;
            string USER_ADDR2 = string.Empty;
            string USER_ADDR3 = string.Empty;
            // The user address uses the same widths and thresholds as the owner address above.
            StringInfo userAddr = new StringInfo(paramHash[PTBA0101.ITEM_USER_ADDR].ToString());

            if (!paramHash[PTBA0101.ITEM_USER_ZIP].ToString().Equals(string.Empty))
            {
                if (!string.Empty.Equals(paramHash[PTBA0101.ITEM_USER_ADDR].ToString()))
                {
                    if (userAddr.LengthInTextElements <= 38)
                    {
                        USER_ADDR1 = paramHash[PTBA0101.ITEM_USER_ADDR].ToString();
                    }
                    else if (userAddr.LengthInTextElements <= 76)
                    {
                        USER_ADDR1 = userAddr.SubstringByTextElements(0, 38);
                        USER_ADDR2 = userAddr.SubstringByTextElements(38);
                    }
                    else
                    {
                        USER_ADDR1 = userAddr.SubstringByTextElements(0, 38);
                        USER_ADDR2 = userAddr.SubstringByTextElements(38, 38);
                        USER_ADDR3 = userAddr.SubstringByTextElements(76);
                    }
                }
            }
            else
            {
                if (!string.Empty.Equals(paramHash[PTBA0101.ITEM_USER_ADDR].ToString()))
                {
                    if (userAddr.LengthInTextElements <= 28)
                    {
                        USER_ADDR1 = paramHash[PTBA0101.ITEM_USER_ADDR].ToString();
                    }
                    else if (userAddr.LengthInTextElements <= 66)
                    {
                        USER_ADDR1 = userAddr.SubstringByTextElements(0, 28);
                        USER_ADDR2 = userAddr.SubstringByTextElements(28);
                    }
                    else
                    {
                        USER_ADDR1 = userAddr.SubstringByTextElements(0, 28);
                        USER_ADDR2 = userAddr.SubstringByTextElements(28, 38);
                        USER_ADDR3 = userAddr.SubstringByTextElements(66);
                    }
                }
            }

            // "" + turns a missing or null entry into an empty string rather than throwing.
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_APPLY_KIND_DIV, "" + paramHash[PTBA0101.ITEM_APPLY_KIND_DIV]);

            //車両番号
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_PLATENO, "" + paramHash[PTBA0101.ITEM_PLATENO]);

            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_PTYPE_DIV, "" + paramHash[PTBA0101.ITEM_PTYPE_DIV]);

            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_PLATE_INSTPOSI_DIV, "" + paramHash[PTBA0101.ITEM_PLATE_INSTPOSI_DIV]);

            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_PSIZE_DIV, "" + paramHash[PTBA0101.ITEM_PSIZE_DIV]);

            //対象物の呼び名
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_PKIND_DIV, paramHash[PTBA0101.ITEM_PKIND_DIV].ToString().PadLeft(2, '0'));

            //車体番号
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_CHASSIS_NO, "" + paramHash[PTBA0101.ITEM_CHASSIS_NO]);

            //理由
            if (("" + paramHash[PTBA0101.ITEM_EXCUSE]).Equals(CodeConst.CA014_DAMAGE))
            {
                excuseObjectName = "EXCUSE_DAMAGE";
            }
            else if (("" + paramHash[PTBA0101.ITEM_EXCUSE]).Equals(CodeConst.CA014_STAIN))
            {
                excuseObjectName = "EXCUSE_DIRT";
            }

            // A reason code other than the two matched values leaves the reason objects as the
            // form defines them.
            if (!(excuseObjectName.Equals(string.Empty)))
            {
                // Only visibility is switched here; no value is written to the reason object.
                cnForm.CnObjects.get_Items(excuseObjectName).Visible = true;
            }

            //寄附金
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_CONTRIBUTION_GROUP_DIV, "" + paramHash[PTBA0101.ITEM_CONTRIBUTION_GROUP_DIV]);
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_CONTRIBUTION, "" + paramHash[PTBA0101.ITEM_CONTRIBUTION]);
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_CONTRIBUTION_NAME, "" + paramHash[PTBA0101.ITEM_CONTRIBUTION_NAME]);
            // The split lines go to fields named by the item key plus the line number, such as
            // CONTRIBUTION_ADDR1 and CONTRIBUTION_ADDR2.
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_CONTRIBUTION_ADDR + "1", CONTRIBUTION_ADDR1);
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_CONTRIBUTION_ADDR + "2", CONTRIBUTION_ADDR2);

            //使用の本拠の位置
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_USE_POSITION_BASES, "" + paramHash[PTBA0101.ITEM_USE_POSITION_BASES]);
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_USE_DEALER_CD, "" + paramHash[PTBA0101.ITEM_USE_DEALER_CD]);
            // The era name field is always written empty.
            PrintUtil.SetParams(cnForm, "ERA_NAME", string.Empty);

            //所有者
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_OWNER_CD, "" + paramHash[PTBA0101.ITEM_OWNER_CD]);
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_OWNER_NAME, "" + paramHash[PTBA0101.ITEM_OWNER_NAME]);
            // Empty strings are still written for unused lines, so all three owner address fields
            // are set on every call.
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_OWNER_ADDR + "1", OWNER_ADDR1);
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_OWNER_ADDR + "2", OWNER_ADDR2);
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_OWNER_ADDR + "3", OWNER_ADDR3);

            //使用者
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_USER_NAME, "" + paramHash[PTBA0101.ITEM_USER_NAME]);
            // As with the owner, all three user address fields are written, empty or not.
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_USER_ADDR + "1", USER_ADDR1);
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_USER_ADDR + "2", USER_ADDR2);
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_USER_ADDR + "3", USER_ADDR3);

            //窓口
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_APPLIER_NAME, "" + paramHash[PTBA0101.ITEM_APPLIER_NAME]);
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_APPLIER_TEL, "" + paramHash[PTBA0101.ITEM_APPLIER_TEL]);
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_MAIL_ADDRESS, "" + paramHash[PTBA0101.ITEM_MAIL_ADDRESS]);
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_CONTRIBUTION_NO, "" + paramHash[PTBA0101.ITEM_CONTRIBUTION_NO]);
           
            //QR CODE
            String qrCode = "" + paramHash[PTBA0101.ITEM_QR_CODE];
            // The first six characters stay readable, and only the rest is encrypted with the
            // class key and Base64-encoded. For "ABCDEF123", only "123" is encrypted, and its
            // Base64 text follows "ABCDEF". A value shorter than six characters makes Substring
            // throw ArgumentOutOfRangeException.
            String encryptedQrCode = Convert.ToBase64String(CryptoUtil.EncryptAesEcb(QR_SECRET_KEY, qrCode.Substring(6)));
            PrintUtil.SetParams(cnForm, PTBA0101.ITEM_QR_CODE, qrCode.Substring(0, 6) + encryptedQrCode);

            // The second QR value is optional. When its key is present, it is encoded the same way
            // as the first.
            if (paramHash.ContainsKey(PTBA0101.ITEM_QR_CODE2))
            {
                String qrCode2 = "" + paramHash[PTBA0101.ITEM_QR_CODE2];
                String encryptedQrCode2 = Convert.ToBase64String(CryptoUtil.EncryptAesEcb(QR_SECRET_KEY, qrCode2.Substring(6)));
                PrintUtil.SetParams(cnForm, PTBA0101.ITEM_QR_CODE2, qrCode2.Substring(0, 6) + encryptedQrCode2);
            }
            else
            {
                // Without a second QR value, the layer named in SetLayer is made visible at print
                // time instead.
                PrintUtil.SetLayer(cnForm);
            }
        }

    }
}
