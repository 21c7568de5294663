/*
 * Converts between short codes and display names for a fixed set of code types, such as plate kind
 * or donation recipient. Each type holds a two-column table in which column 0 is the code and
 * column 1 is the name. GetValue and GetCode both call Find, which scans one column in row order
 * and returns the other column of the first exact match. An unknown code type, or a key that
 * matches no row, gives an empty string rather than an exception, so callers must check for "".
 */
using System.Collections.Generic;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// コード変換ユーティリティクラス
    /// </summary>
    public class CodeUtil
    {
        /// <summary>
        /// コード表（コード種別ごとにコードと名称の組）
        /// </summary>
        private static readonly Dictionary<string, string[,]> codeTable = new Dictionary<string, string[,]>
        {
            // 申請の種類
            { "CZ289", new string[,] { { "1", "再交付" }, { "2", "交換" } } },
            // 自動車種別
            { "CZ089", new string[,] { { "1", "登録自動車" }, { "2", "軽自動車" }, { "3", "小型二輪" }, { "4", "原付" } } },
            // 取付位置
            { "CZ021", new string[,] { { "0", "該当無し" }, { "1", "前" }, { "2", "後" }, { "3", "前後" } } },
            // 標板の大きさ
            { "CZ072", new string[,] { { "1", "大板" }, { "2", "中板" }, { "3", "小板" } } },
            // 標板の種類
            { "CZ010", new string[,] {
                { "1", "ペイント" }, { "2", "ライト" },
                { "3", "ペイント（ラグビーW杯） 寄附あり" }, { "4", "ペイント（ラグビーW杯） 寄附なし" },
                { "5", "ライト（ラグビーW杯） 寄附あり" }, { "6", "ライト（ラグビーW杯） 寄附なし" },
                { "A", "ペイント（東京オリンピック） 寄附あり" }, { "B", "ペイント（東京オリンピック） 寄附なし" },
                { "C", "ライト（東京パラリンピック） 寄附あり" }, { "D", "ライト（東京パラリンピック） 寄附なし" },
                { "E", "ペイント（さわやか国体） 寄附あり" }, { "F", "ペイント（さわやか国体） 寄附なし" },
                { "G", "ペイント（「ぐんま花博」開催記念） 寄附あり" }, { "H", "ペイント（「ぐんま花博」開催記念） 寄附なし" },
                { "I", "ペイント（大阪・関西万博記念） 寄附あり" }, { "J", "ペイント（大阪・関西万博記念） 寄附なし" } } },
            // 再交付の理由
            { "CA014", new string[,] { { "1", "き損" }, { "2", "滅失" } } },
            // 寄付先
            { "CZ288", new string[,] {
                { "0", "対象外" }, { "1", "ラグビーW杯" }, { "2", "東京オリンピック・パラリンピック" },
                { "3", "さわやか国体" }, { "4", "「ぐんま花博」開催記念" }, { "5", "大阪・関西万博記念" } } },
        };

        /// <summary>
        /// コンストラクタ：インスタンス化不可
        /// </summary>
        private CodeUtil()
        {
        }

        /// <summary>
        /// コードから名称を取得する
        /// </summary>
        /// <param name="codeType">コード種別</param>
        /// <param name="code">コード</param>
        /// <returns>名称（該当なしは空文字）</returns>
        public static string GetValue(string codeType, string code)
        {
            // Searches the code column and returns the name; for example, GetValue("CZ010", "A")
            // returns "ペイント（東京オリンピック） 寄附あり".
            return Find(codeType, code, 0, 1);
        }

        /// <summary>
        /// 名称からコードを取得する
        /// </summary>
        /// <param name="codeType">コード種別</param>
        /// <param name="name">名称</param>
        /// <returns>コード（該当なしは空文字）</returns>
        public static string GetCode(string codeType, string name)
        {
            // Searches the name column, which needs the full name exactly; GetCode("CZ288",
            // "さわやか国体") returns "3", but a name with extra spaces or different character width
            // returns "".
            return Find(codeType, name, 1, 0);
        }

        /// <summary>
        /// コード表を検索する
        /// </summary>
        /// <param name="codeType">コード種別</param>
        /// <param name="key">検索する値</param>
        /// <param name="keyIndex">検索する列</param>
        /// <param name="valueIndex">返す列</param>
        /// <returns>見つかった値（該当なしは空文字）</returns>
        private static string Find(string codeType, string key, int keyIndex, int valueIndex)
        {
            string[,] codes;
            // A null codeType makes TryGetValue throw ArgumentNullException; any other unknown
            // type falls through to the empty result.
            if (codeTable.TryGetValue(codeType, out codes))
            {
                // GetLength(0) is the row count, for example 2 for CZ289 and 16 for CZ010.
                for (int i = 0; i < codes.GetLength(0); i++)
                {
                    // The comparison is ordinal and case-sensitive, so "a" does not match "A" in
                    // CZ010; a null key never compares equal and ends in the empty result.
                    if (codes[i, keyIndex].Equals(key))
                    {
                        return codes[i, valueIndex];
                    }
                }
            }
            return string.Empty;
        }
    }
}
