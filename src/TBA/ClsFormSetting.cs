namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.TBA
{
    /// <summary>
    /// 画面設定
    /// </summary>
    public class ClsFormSetting
    {
        /// <summary>
        /// 閉じるボタンの使用可否（印刷中はfalse）
        /// </summary>
        public static bool FormClose = true;
    }
}
