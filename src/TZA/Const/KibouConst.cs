using System.Drawing.Text;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const
{
    /// <summary>
    /// 共通定数
    /// </summary>
    public class KibouConst
    {
        /// <summary>
        /// 共通プロセス名
        /// </summary>
        public const string NAME_SPACE = "Jp.Co.Belvario.Trans.Kibou.Client.";

        /// <summary>
        /// 再交付一次ファイル復号化時のパスワード
        /// </summary>
        public const string KIBOUAPPL_CRYPTO_PASSWORD = "<KIBOUAPPL_CRYPTO_PASSWORD>";

        /// <summary>
        /// QR・バーコード共用の暗号埋め込みパスワード
        /// </summary>
        public const string REDELIVER_APPL_CRYPTO_PASSWORD = "<REDELIVER_APPL_CRYPTO_PASSWORD>";

        /// <summary>
        /// C_CHOOSE_APPL_FORM_BARCODE_CRYPTO_PASSWORD
        /// </summary>
        public const string C_CHOOSE_APPL_FORM_BARCODE_CRYPTO_PASSWORD = "<BARCODE_CRYPTO_PASSWORD>";

        /// <summary>
        /// C_CHOOSE_APPL_FORM_CONTRIBUTOR_BARCODE_CRYPTO_PASSWORD
        /// </summary>
        public const string C_CHOOSE_APPL_FORM_CONTRIBUTOR_BARCODE_CRYPTO_PASSWORD = "<BARCODE_CRYPTO_PASSWORD>";

        /// <summary>
        /// QRデータ最新バージョン(新規申請用)
        /// </summary>
        public const string C_CHOOSE_APPL_LATEST_QR_VERSION = "4";

        /// <summary>
        /// QRデータ最新バージョン(再交付)
        /// </summary>
        public const string C_REDELIVER_APPL_LATEST_QR_VERSION = "5";

        /// <summary>
        /// QRデータ最新バージョン(寄付金)
        /// </summary>
        public const string C_CONTRIBUTION_LATEST_QR_VERSION = "3";
    }


}
