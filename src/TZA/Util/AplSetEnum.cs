using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;


namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// Nine settings, matching Const.CONFIGFILE_LENGTH of 9 entries in config.ini. Adding or
    /// removing a member without changing that constant leaves the two counts out of step. Values
    /// follow declaration order, so reordering shifts each setting's position.
    /// </summary>
    public enum AplSetEnum
    {
        /// <summary>
        /// 登録場所名称1
        /// </summary>
        platePlaceName1,
        /// <summary>
        /// 登録場所名称2
        /// </summary>
        platePlaceName2,
        /// <summary>
        /// 登録場所名称3
        /// </summary>
        platePlaceName3,
        /// <summary>
        /// 登録場所名称4
        /// </summary>
        platePlaceName4,
        /// <summary>
        /// 登録場所名称5
        /// </summary>
        platePlaceName5,
        /// <summary>
        /// 申請者の名称
        /// </summary>
        applName,
        /// <summary>
        /// 連絡先電話番号
        /// </summary>
        telNo,
        /// <summary>
        /// メールアドレス
        /// </summary>
        mailAddress,
        /// <summary>
        /// 取次販売店コード
        /// </summary>
        dealerCD
    }
}
