/*
 * Names the kinds of message screen as an enum, numbered 0 to 7 in declaration order.
 */
namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message
{
    ///<summary>
    ///エラー画面表系の種類を定義したenumです。
    ///</summary>
    public enum MsgType {
        /// <summary>
        /// Info is 0, so it is the value of any MsgType never assigned.
        /// </summary>
        Info,
        Warn,
        Question,
        Error,
        WarnQuestion,
        QuestionContinue,
        QuestionTakeIn,
        QuestionDefaultYes
    };
}
