using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Context;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Biz
{
    /// <summary>
    /// 承諾画面ビジネスロジック
    /// </summary>
    public class BizGTBA0202
    {
        /// <summary>
        /// 再交付・交換申請のデータコンテキスト（印刷する一覧）
        /// </summary>
        internal RedeliverAppl RedeliverApplGTBA0202 { get; set; }

        /// <summary>
        /// ファイル出力方法（Const.C_MODE_PRINT または Const.C_MODE_OUTPUT）
        /// </summary>
        internal string Mode { get; set; }

        /// <summary>
        /// 印刷が完了し、一覧をクリアする場合true
        /// </summary>
        internal bool GridClear { get; set; }
    }
}
