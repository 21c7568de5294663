/*
 * Turns message IDs into user-facing message boxes. A static table maps each ID to a message type
 * and a composite-format template. MsgSelect picks buttons and an icon from the type, builds the
 * text through GetMessageString and uses the ID as the box caption, then returns the button the
 * user pressed. Every entry in the table is built through Error, so each listed message currently
 * appears with an OK button and an error icon. The class is static-only: its private constructor
 * prevents instances.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message
{
    /// <summary>
    /// メッセージ表示ユーティリティクラス
    /// </summary>
    public class MsgUtil
    {
        /// <summary>
        /// メッセージ定義（メッセージID、種類、文言）
        /// </summary>
        private static readonly Dictionary<string, KeyValuePair<MsgType, string>> messages = new Dictionary<string, KeyValuePair<MsgType, string>>
        {
            { "ML001E", Error("{0}が正しくありません。") },
            { "ML003E", Error("処理に失敗しました。{0}") },
            { "ML004E", Error("件数とデータ部の行数が一致しません。") },
            { "MZ001E", Error("{0}必須入力です。") },
            { "MZ006E", Error("{0}半角数字で入力してください。") },
            { "MZ007E", Error("{0}半角数字と「-」「/」で入力してください。") },
            { "MZ013E", Error("{0}{1}文字で入力してください。") },
            { "MZ014E", Error("{0}{1}文字以内で入力してください。") },
            { "MZ015E", Error("{0}{1}文字以上{2}文字以内で入力してください。") },
            { "MA166E", Error("寄付金を入力した場合、寄付金受領証明書番号は入力できません。") },
            { "MA167E", Error("標板の種類が「{0}」の場合、寄付金または寄付金受領証明書番号を入力してください。") },
            { "MA168E", Error("寄付金を入力した場合、寄付者の氏名又は名称と住所を入力してください。") },
            { "MA170E", Error("この申請では寄付金受領証明書番号は入力できません。") },
            { "MA207E", Error("寄付金を入力した場合、寄付先を選択してください。") },
            { "MA208E", Error("寄付金受領証明書番号を入力した場合、寄付先は選択できません。") },
            { "MA212E", Error("寄付金は{0}円以下で入力してください。") },
            { "MA213E", Error("寄付金は{0}円以上で入力してください。") },
            { "MA214E", Error("寄付金は{0}円単位で入力してください。") },
            { "MA217E", Error("寄付金受領証明書番号を入力した場合、寄付者の郵便番号と住所は入力できません。") },
            { "MA218E", Error("寄付金受領証明書番号を入力した場合、寄付者の氏名又は名称を入力してください。") },
            { "MA221E", Error("寄付金または寄付金受領証明書番号を入力しない場合、寄付者の情報は入力できません。") },
            { "MA222E", Error("寄付金または寄付金受領証明書番号を入力しない場合、寄付先は選択できません。") },
            { "MA224E", Error("標板の種類「{0}」と寄付先「{1}」の組合せが正しくありません。") },
        };

        /// <summary>
        /// コンストラクタ：インスタンス化不可
        /// </summary>
        private MsgUtil()
        {
        }

        /// <summary>
        /// エラーメッセージ定義を作成する
        /// </summary>
        /// <param name="text">文言</param>
        /// <returns>メッセージ定義</returns>
        private static KeyValuePair<MsgType, string> Error(string text)
        {
            // Pairs the text with MsgType.Error; this is the only factory used to fill the
            // messages table.
            return new KeyValuePair<MsgType, string>(MsgType.Error, text);
        }

        /// <summary>
        /// メッセージを表示する
        /// </summary>
        /// <param name="msgId">メッセージID</param>
        /// <param name="args">埋め込み文字列</param>
        /// <returns>押されたボタン</returns>
        public static DialogResult MsgSelect(string msgId, params string[] args)
        {
            // The start log is written outside the try, and the finally block writes the matching
            // end log even when lookup or display throws.
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
            try
            {
                // 種類に応じたボタンとアイコン（質問系は「はい」「いいえ」）
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBoxIcon icon;
                // An ID missing from the table makes the dictionary indexer throw
                // KeyNotFoundException before any box appears; the exception reaches the caller
                // after the end log is written.
                switch (messages[msgId].Key)
                {
                    case MsgType.Info:
                        icon = MessageBoxIcon.Information;
                        break;
                    case MsgType.Warn:
                        icon = MessageBoxIcon.Warning;
                        break;
                    case MsgType.Error:
                        icon = MessageBoxIcon.Error;
                        break;
                    default:
                        // Any type other than Info, Warn or Error is treated as a question: OK,
                        // preset above, is replaced with Yes/No so that the caller can test for
                        // DialogResult.Yes or No.
                        buttons = MessageBoxButtons.YesNo;
                        icon = MessageBoxIcon.Question;
                        break;
                }
                // The caption is the message ID itself, for example "ML003E", which lets a user
                // report exactly which message was shown.
                return MessageBox.Show(GetMessageString(msgId, args), msgId, buttons, icon);
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// メッセージ文字列を取得する
        /// </summary>
        /// <param name="msgId">メッセージID</param>
        /// <param name="args">埋め込み文字列</param>
        /// <returns>メッセージ文字列</returns>
        public static string GetMessageString(string msgId, params string[] args)
        {
            // The args fill the placeholders in order. For example, MZ015E with args "氏名", "1",
            // "20" gives "氏名1文字以上20文字以内で入力してください。". Passing fewer args than the highest
            // placeholder needs makes string.Format throw FormatException, while extra args are
            // ignored.
            return string.Format(messages[msgId].Value, args);
        }
    }
}
