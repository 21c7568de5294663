/*
 * Tells whether a string holds at least one character of the given width, measuring each character
 * by its byte count in code page 932 (Shift_JIS), where one byte counts as half width and two as
 * full width.
 */
using System.Text;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// 共通チェッククラス
    /// </summary>
    public class CommonCheck
    {
        /// <summary>
        /// 全角・半角の区別
        /// </summary>
        public enum FullHalfFlg
        {
            /// <summary>
            /// 全角
            /// </summary>
            Full,
            /// <summary>
            /// 半角
            /// </summary>
            Half
        }

        /// <summary>
        /// コンストラクタ：インスタンス化不可
        /// </summary>
        private CommonCheck()
        {
        }

        /// <summary>
        /// 指定の幅の文字が含まれるかチェックする（SJIS換算で半角は1バイト、全角は2バイト）
        /// </summary>
        /// <param name="strValue">チェック対象文字列</param>
        /// <param name="flg">全角・半角</param>
        /// <returns>含まれる場合true</returns>
        public static bool CheckWidthIncluded(string strValue, FullHalfFlg flg)
        {
            Encoding sjis = Encoding.GetEncoding(932);
            // Half maps to 1 byte and Full to 2; for "aあ" a Half check stops at 'a' and returns
            // true.
            int width = flg.Equals(FullHalfFlg.Half) ? 1 : 2;
            foreach (char c in strValue)
            {
                if (sjis.GetByteCount(c.ToString()) == width)
                {
                    return true;
                }
            }
            // An empty string reaches here and gives false for either width.
            return false;
        }
    }
}
