/*
 * Converts between lists of Hashtables and DataTables with every value carried as a string, and
 * formats plate data for display: a plate number joined from its parts, and a plate-kind code
 * turned into a number for OCR display. The two table conversions mirror each other, so a list
 * turned into a table and back comes out with a key for every column in each Hashtable, holding an
 * empty string where the original Hashtable lacked that key.
 */
using System;
using System.Collections;
using System.Data;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// データ変換ユーティリティクラス
    /// </summary>
    public class ConvertUtil
    {
        /// <summary>
        /// コンストラクタ：インスタンス化不可
        /// </summary>
        private ConvertUtil()
        {
        }

        /// <summary>
        /// Hashtableの一覧をデータテーブルに変換する（キーごとに文字列の列、Hashtableごとに行）
        /// </summary>
        /// <param name="aryHash">Hashtableの一覧</param>
        /// <returns>データテーブル</returns>
        public static DataTable ConvertArrayHashDataTable(ArrayList aryHash)
        {
            DataTable table = new DataTable();
            // The first pass builds the union of all keys as string columns, because the second
            // pass assigns row[key] for every key and a column missing at that point would throw.
            foreach (Hashtable hash in aryHash)
            {
                foreach (object key in hash.Keys)
                {
                    if (!table.Columns.Contains(key.ToString()))
                    {
                        table.Columns.Add(key.ToString(), typeof(string));
                    }
                }
            }
            foreach (Hashtable hash in aryHash)
            {
                // Keys that this Hashtable lacks stay DBNull in its row, and a null value is
                // stored as an empty string.
                DataRow row = table.NewRow();
                foreach (DictionaryEntry entry in hash)
                {
                    row[entry.Key.ToString()] = entry.Value == null ? string.Empty : entry.Value.ToString();
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// データテーブルをHashtableの一覧に変換する（値はすべて文字列、DBNullは空文字）
        /// </summary>
        /// <param name="table">データテーブル</param>
        /// <returns>Hashtableの一覧</returns>
        public static ArrayList ConvertDataTableArrayHash(DataTable table)
        {
            ArrayList aryHash = new ArrayList();
            foreach (DataRow row in table.Rows)
            {
                Hashtable hash = new Hashtable();
                foreach (DataColumn column in table.Columns)
                {
                    // DBNull becomes an empty string and every other value its ToString text, so
                    // callers never see DBNull.
                    hash[column.ColumnName] = Convert.IsDBNull(row[column]) ? string.Empty : row[column].ToString();
                }
                aryHash.Add(hash);
            }
            return aryHash;
        }

        /// <summary>
        /// ナンバーを表示用文字列に変換する
        /// </summary>
        /// <param name="platePlaceName">登録地名</param>
        /// <param name="groupNo">分類番号</param>
        /// <param name="kanaChar">かな文字</param>
        /// <param name="serialSpecNo">一連指定番号</param>
        /// <param name="plateSizeDiv">ナンバープレートサイズ区分（5・6は小板：分類番号が先頭）</param>
        /// <param name="dots">4桁未満の一連指定番号を「・」で4桁に埋める</param>
        /// <param name="hyphen">4桁の一連指定番号の中央に「-」を入れる</param>
        /// <returns>表示用ナンバー</returns>
        public static string ConvertPlateNo(string platePlaceName, string groupNo, string kanaChar, string serialSpecNo,
                                            string plateSizeDiv, bool dots, bool hyphen)
        {
            // The hyphen applies only to a 4-character serial, so "1234" gives "12-34"; otherwise
            // dots pads on the left, so "12" gives "・・12", and an empty serial is left as it is.
            string serial = serialSpecNo;
            if (hyphen && serial.Length == 4)
            {
                serial = serial.Substring(0, 2) + "-" + serial.Substring(2);
            }
            else if (dots && serial.Length > 0)
            {
                serial = serial.PadLeft(4, '・');
            }

            string[] parts;
            // Sizes 5 and 6 put the group number first: "580", "群馬", "き", "12" give "580 群馬 き 12".
            if ("5".Equals(plateSizeDiv) || "6".Equals(plateSizeDiv))
            {
                parts = new string[] { groupNo, platePlaceName, kanaChar, serial };
            }
            else
            {
                parts = new string[] { platePlaceName, groupNo, kanaChar, serial };
            }
            // Null or empty parts are dropped before joining, so a missing part never leaves a
            // double space.
            return string.Join(" ", Array.FindAll(parts, part => !string.IsNullOrEmpty(part)));
        }

        /// <summary>
        /// 標板の種類コードをOCR表示用の数値に変換する（数字はそのまま、英字はAを10とした数値）
        /// </summary>
        /// <param name="pkindDiv">標板の種類コード</param>
        /// <returns>OCR表示用コード</returns>
        public static string ConvertPkindDivToShowOcr(string pkindDiv)
        {
            // A single letter maps case-insensitively with A as 10, so "B" or "b" gives "11";
            // digits and longer codes come back unchanged.
            if (pkindDiv.Length == 1 && char.IsLetter(pkindDiv[0]))
            {
                return (char.ToUpper(pkindDiv[0]) - 'A' + 10).ToString();
            }
            return pkindDiv;
        }
    }
}
