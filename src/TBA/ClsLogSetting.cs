using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.TBA
{
    /// <summary>
    /// ログ出力設定
    /// </summary>
    public class ClsLogSetting
    {
        /// <summary>
        /// ログ出力先
        /// </summary>
        public static string logOutputPath = Application.StartupPath + @"\log\";
        /// <summary>
        /// ログファイルの接頭文字
        /// </summary>
        public static string logPrefix = "tool_";
        /// <summary>
        /// ログ出力レベル
        /// </summary>
        public static Logger.LogLevel logLevel = Logger.LogLevel.Info;
        /// <summary>
        /// ログファイルサイズ（KB）
        /// </summary>
        public static int logFileSize = 10000;
        /// <summary>
        /// ログローテーション日数
        /// </summary>
        public static int logRotate = 90;
    }
}
