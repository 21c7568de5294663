/*
 * Static string helpers for full-width conversion, collecting every regex match, reversing
 * characters and measuring a string's byte length in code page 932. The private constructor keeps
 * the class from being instantiated.
 */
using System;
using System.Text;
using Microsoft.VisualBasic;
using System.Text.RegularExpressions;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// 文字列ユーティリティクラス
    /// </summary>
    public class StringUtil
    {
        /// <summary>
        /// コンストラクタ：インスタンス化不可
        /// </summary>
        private StringUtil()
        {
        }

        /// <summary>
        /// 半角ワイド変換
        /// </summary>
        /// <param name="o">変換対象オブジェクト</param>
        /// <returns></returns>
        public static string ToWide(object o)
        {
            // o + "" turns null into an empty string before StrConv widens half-width characters;
            // the backslash is then replaced with the full-width ￥ in a separate step.
            return Strings.StrConv(o + "", VbStrConv.Wide, 0).Replace(@"\", "￥");
        }

        /// <summary>
        /// 正規表現一致処理（抽出対象に対して複数一致がある場合）
        /// </summary>
        /// <param name="o">検索対象オブジェクト</param>
        /// <param name="pattern">パターン</param>
        /// <returns>一致文字列</returns>
        public static string[] RegExMatcherMulti(object o, string pattern)
        {
            Regex r = new Regex(pattern);
            // Matches returns the non-overlapping matches from left to right. No match gives an
            // empty array, and a null o is searched as an empty string.
            MatchCollection m = r.Matches(o + "");
            string[] s = new string[m.Count];
            for (int i = 0; i < s.Length; i++)
            {
                s[i] = m[i].Value;
            }
            return s;
        }

        /// <summary>
        /// 文字列リバース処理（文字配列として処理）
        /// </summary>
        /// <param name="sourceArray">処理対象文字配列オブジェクト</param>
        /// <returns>リバース文字配列オブジェクト</returns>
        public static char[] ToReverseArray(char[] sourceArray)
        {
            int arrayLength = sourceArray.Length;
            char[] reverseChar = new char[arrayLength];

            for (int i = 0; i < arrayLength; i++)
            {
                // Index i takes the element mirrored from the end: for "abc", slot 0 gets index 2,
                // slot 1 gets index 1 and slot 2 gets index 0.
                reverseChar[i] = sourceArray[arrayLength - 1 - i];
            }
            return reverseChar;
        }

        /// <summary>
        /// 文字列リバース処理（文字列として処理）
        /// </summary>
        /// <param name="sourceString">処理対象文字列オブジェクト</param>
        /// <returns>リバース文字列オブジェクト</returns>
        public static string ToReverseArray(string sourceString)
        {
            return new string(ToReverseArray(sourceString.ToCharArray()));
        }

        /// <summary>
        /// オブジェクトのバイト数を取得
        /// </summary>
        /// <param name="obj">測定対象オブジェクト</param>
        /// <returns>バイト数(文字列の場合はSJIS換算桁数)</returns>
        public static int GetByte(object obj)
        {
            if (obj == null)
            {
                return -1;
            }
            // A non-null object is measured through its ToString text, while null gives -1, which
            // no real byte count can produce.
            return GetByte(obj.ToString());
        }

        /// <summary>
        /// 文字列のバイト数を取得
        /// </summary>
        /// <param name="st">測定対象文字列</param>
        /// <returns>バイト数(文字列の場合はSJIS換算桁数)</returns>
        public static int GetByte(String st)
        {
            if (st == null)
            {
                // 文字列型のnullもオブジェクト版と同じく-1を返す
                return -1;
            }
            // Code page 932 counts half-width characters as one byte and full-width characters as
            // two, so "AＢ" gives 3.
            return System.Text.Encoding.GetEncoding(932).GetByteCount(st);
        }
    }
}
