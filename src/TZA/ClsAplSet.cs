namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA
{
    /// <summary>
    /// アプリケーション設定値（config.iniの内容、AplSetEnumと同じ名前）
    /// </summary>
    public class ClsAplSet
    {
        /// <summary>
        /// 登録場所名称1
        /// </summary>
        public static string platePlaceName1 = string.Empty;
        /// <summary>
        /// 登録場所名称2
        /// </summary>
        public static string platePlaceName2 = string.Empty;
        /// <summary>
        /// 登録場所名称3
        /// </summary>
        public static string platePlaceName3 = string.Empty;
        /// <summary>
        /// 登録場所名称4
        /// </summary>
        public static string platePlaceName4 = string.Empty;
        /// <summary>
        /// 登録場所名称5
        /// </summary>
        public static string platePlaceName5 = string.Empty;
        /// <summary>
        /// 申請者の名称
        /// </summary>
        public static string applName = string.Empty;
        /// <summary>
        /// 連絡先電話番号
        /// </summary>
        public static string telNo = string.Empty;
        /// <summary>
        /// メールアドレス
        /// </summary>
        public static string mailAddress = string.Empty;
        /// <summary>
        /// 取次販売店コード
        /// </summary>
        public static string dealerCD = string.Empty;
    }
}
