using System;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;


namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    ///プロジェクトのロジックに使用される定数定義しているクラスです。
    /// </summary>
    static class Const
    {
        /// <summary>
        /// 設定ファイル名
        /// </summary>
        public const string CONFIGFILE_NAME = "config.ini";

        /// <summary>
        /// 設定ファイル内の配列の数
        /// </summary>
        public const int CONFIGFILE_LENGTH = 9;

        /// <summary>
        /// CSVファイルの拡張子
        /// </summary>
        public const string C_EXTENSION_CSV = ".csv";

        /// <summary>
        /// ENCファイルの拡張子
        /// </summary>
        public const string C_EXTENSION_ENC = ".enc";
        
        /// <summary>
        /// 半角スペース
        /// </summary>
        public const char C_1BYTESPACE = ' ';

        /// <summary>
        /// 全角スペース
        /// </summary>
        public const char C_2BYTESPACE = '\u3000';

        /// <summary>
        /// 郵便
        /// </summary>
        public const char C_YUUBIN = '〒';

        /// <summary>
        /// 全角ハイフン
        /// </summary>
        public const char C_HAIFUN = '－';

        /// <summary>
        /// 全角円マーク
        /// </summary>
        public const char C_EN = '￥';

        /// <summary>
        /// ヘッダーレイアウトバージョン
        /// </summary>
        public const string C_HEADER_VERSION = "3";

        /// <summary>
        /// 会員、一般フラグ
        /// 会員からの申し込み
        /// </summary>
        internal const string C_CHOOSE_MEMBER_FLG = "0";

        /// <summary>
        /// 会員、一般フラグ
        /// 一般からの申し込み
        /// </summary>
        public const string C_CHOOSE_GENERAL_FLG = "1";

        /// <summary>
        /// 確認対象となるプレート表示位置(茨城が含まれる場合に確認をとる)
        /// </summary>
        public const string C_CHKPLATEPLACENAME1 = "茨城";
        /// <summary>
        /// 確認対象となるプレート表示位置(埼玉が含まれる場合に確認をとる)
        /// </summary>
        public const string C_CHKPLATEPLACENAME2 = "埼玉";
        /// <summary>
        /// 確認対象となるプレート表示位置(愛媛旧を含まれる場合に確認をとる)
        /// </summary>
        public const string C_CHKPLATEPLACENAME3 = "愛媛旧";

        /// <summary>
        /// ショートビーム識別 「車名」列先頭入力可能文字(車名コードが「N9」の場合のみ)
        /// </summary>
        public const string C_KANACHAR_PERMIT = "あいうえかきくけこさすせそたちつてとなにぬねのはひふほまみむめもやゆよらりるれろわをＡＢＥＨＫＭＹ";
        /// <summary>
        /// 再交付・交換申請書選択画面で表示する最大数
        /// </summary>
        public const int C_REDELIVERAPPLDATAGRID_MAXROWS = 1000;

        /// <summary>
        /// 一時保存のファイル名
        /// </summary>
        public const string C_TEMP_FBAB0203_NAME = "再交付・交換申請書作成一時保存ファイル";

        /// <summary>
        /// ファイル出力方法
        /// 印刷
        /// </summary>
        public const string C_MODE_PRINT = "Print";

        /// <summary>
        /// ファイル出力方法
        /// ファイル
        /// </summary>
        public const string C_MODE_OUTPUT = "OutPut";
        /// <summary>
        /// ファイル出力作業フォルダ
        /// </summary>
        public const string C_WORK_FILEDIRECTORY = "\\tmp\\";

        /// <summary>
        /// バージョン表示場所
        /// </summary>
        public const string C_VERSION_TITLE = "Version:";

        /// <summary>
        /// 奉仕団 ピリオド
        /// </summary>
        public const string C_PERIOD = ".";

        /// <summary>
        /// 寄附額チェック・最大値
        /// </summary>
        public const int C_CONTRIBUTION_MAX = 1000000;
        /// <summary>
        /// 寄附額チェック・最小値
        /// </summary>
        public const int C_CONTRIBUTION_MIN = 1000;
        /// <summary>
        /// 寄附額チェック・単位
        /// </summary>
        public const int C_CONTRIBUTION_UNIT = 100;

        /// <summary>
        /// 申請区分DIV_概要のすべての機構を選択時(共通PC時はウィンドウがこの長さを超えると描画が遅い)
        /// </summary>
        public const int C_APPLY_KIND_DIV_LENGTH = 10;

    }
}
