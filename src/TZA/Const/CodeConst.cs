using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const
{
    /// <summary>
    /// コードのシンボル定義です。
    /// </summary>
    public class CodeConst
    {
        #region コード種別

        /// <summary>
        /// 新規納車申請書リストの選択
        /// </summary>
        public const string CZ289 = "CZ289";

        /// <summary>
        /// 保有目的
        /// </summary>
        public const string CZ006 = "CZ006";

        /// <summary>
        /// ナンバー大分類
        /// </summary>
        public const string CZ007 = "CZ007";

        /// <summary>
        /// ナンバー小分類
        /// </summary>
        public const string CZ008 = "CZ008";

        /// <summary>
        /// 用途
        /// </summary>
        public const string CZ009 = "CZ009";

        /// <summary>
        /// 申請種別
        /// </summary>
        public const string CZ010 = "CZ010";

        /// <summary>
        /// 希望対象
        /// </summary>
        public const string CZ012 = "CZ012";

        /// <summary>
        /// 納税区分
        /// </summary>
        public const string CZ014 = "CZ014";

        /// <summary>
        /// あて先選択
        /// </summary>
        public const string CZ021 = "CZ021";

        /// <summary>
        /// メモリーカード番号
        /// </summary>
        public const string CZ072 = "CZ072";

        /// <summary>
        /// 再交付理由申告の種別
        /// </summary>
        public const string CZ076 = "CZ076";

        /// <summary>
        /// ナンバープレートポジション
        /// </summary>
        public const string CZ089 = "CZ089";

        /// <summary>
        /// ナンバープレートポジション
        /// </summary>
        public const string CZ111 = "CZ111";

        /// <summary>
        /// キャンペーン対象
        /// </summary>
        public const string CZ280 = "CZ280";

        /// <summary>
        /// キャンペーン対象の新規納車申請書からの引き当て時のコード
        /// </summary>
        public const string CZ288 = "CZ288";

        /// <summary>
        /// 奉仕団
        /// </summary>
        public const string CZ296 = "CZ296";

        /// <summary>
        /// 書面開始選択肢_

        /// </summary>
        public const string CA006 = "CA006";

        /// <summary>
        /// 納税区分（申請書作成ツール）_

        /// </summary>
        public const string CA007 = "CA007";

        /// <summary>
        /// 用途（申請書作成ツール）_

        /// </summary>
        public const string CA008 = "CA008";

        /// <summary>
        /// 甲乙の別_

        /// </summary>
        public const string CA009 = "CA009";

        /// <summary>
        /// 申請書作成状態_

        /// </summary>
        public const string CA010 = "CA010";

        /// <summary>
        /// MPU収受状況_

        /// </summary>
        public const string CA011 = "CA011";

        /// <summary>
        /// 再交付理由_

        /// </summary>
        public const string CA014 = "CA014";

        /// <summary>
        /// 納税区分（新規納車依頼書）_

        /// </summary>
        public const string CJ001 = "CJ001";

        /// <summary>
        /// 用途（新規納車依頼書）_

        /// </summary>
        public const string CJ002 = "CJ002";

        /// <summary>
        /// 甲乙の別（新規納車依頼書）_

        /// </summary>
        public const string CJ003 = "CJ003";

        /// <summary>
        /// ナンバープレート位置（新規納車依頼書）_

        /// </summary>
        public const string CJ004 = "CJ004";
        #endregion

        #region 値

        /// <summary>
        /// 保有目的：なし_(支局電子スタンプ有りの場合、選択値をセットして使用)
        /// </summary>
        public const string CZ006_NO_TARGET = "0";

        /// <summary>
        /// 保有目的：登録_(支局電子スタンプ無しの場合、こちらを使用)
        /// </summary>
        public const string CZ006_REG_PLATE = "1";

        /// <summary>
        /// 保有目的：車検_
        /// </summary>
        public const string CZ006_CAR_PLATE = "2";

        /// <summary>
        /// 保有目的：二輪登録_
        /// </summary>
        public const string CZ006_BIKE_PLATE = "3";

        /// <summary>
        /// 保有目的：軽二輪登録_
        /// </summary>
        public const string CZ006_LIGHTBIKE_PLATE = "4";

        /// <summary>
        /// ナンバー区分大：普通貨物_
        /// </summary>
        public const string CZ007_NORMAL_FREIGHT = "01";

        /// <summary>
        /// ナンバー区分大：普通乗合_
        /// </summary>
        public const string CZ007_NORMAL_BUS = "02";

        /// <summary>
        /// ナンバー区分大：普通乗用_
        /// </summary>
        public const string CZ007_NORMAL_RIDE = "03";

        /// <summary>
        /// ナンバー区分大：小型貨物_
        /// </summary>
        public const string CZ007_SMALL_FREIGHT = "04";

        /// <summary>
        /// ナンバー区分大：小型乗用_
        /// </summary>
        public const string CZ007_SMALL_RIDE = "05";

        /// <summary>
        /// ナンバー区分大：小型貨物(ナンバー区分小)_
        /// </summary>
        public const string CZ007_SMALL_FREIGHT6 = "06";

        /// <summary>
        /// ナンバー区分大：小型乗用(ナンバー区分小)_
        /// </summary>
        public const string CZ007_SMALL_RIDE7 = "07";

        /// <summary>
        /// ナンバー区分大：特殊車_
        /// </summary>
        public const string CZ007_SPCIAL = "08";

        /// <summary>
        /// ナンバー区分大：大型特殊車_
        /// </summary>
        public const string CZ007_BIG_SPECIAL = "09";

        /// <summary>
        /// ナンバー区分大：建設車_
        /// </summary>
        public const string CZ007_CONSTRUCT = "10";

        /// <summary>
        /// ナンバー区分小：特殊_
        /// </summary>
        public const string CZ008_SPECIAL = "00";

        /// <summary>
        /// ナンバー区分小：乗用四輪_
        /// </summary>
        public const string CZ008_RIDE_4WHEEL = "01";

        /// <summary>
        /// ナンバー区分小：貨物四輪_
        /// </summary>
        public const string CZ008_FREIGHT_4WHEEL = "02";

        /// <summary>
        /// ナンバー区分小：乗用三輪_
        /// </summary>
        public const string CZ008_RIDE_3WHEEL = "03";

        /// <summary>
        /// ナンバー区分小：貨物三輪_
        /// </summary>
        public const string CZ008_FREIGHT_3WHEEL = "04";

        /// <summary>
        /// ナンバー区分小：特殊種別_
        /// </summary>
        public const string CZ008_SPECIAL_KIND = "05";

        /// <summary>
        /// ナンバー区分小：軽二輪_
        /// </summary>
        public const string CZ008_LIGHTBIKE_PLATE = "06";

        /// <summary>
        /// ナンバー区分小：二輪_
        /// </summary>
        public const string CZ008_BIKE_PLATE = "07";

        /// <summary>
        /// ナンバー区分小：小型乗用(ナンバー区分大)_
        /// </summary>
        public const string CZ008_RIDE7 = "08";

        /// <summary>
        /// ナンバー区分小：小型貨物(ナンバー区分大)_
        /// </summary>
        public const string CZ008_FREIGHT6 = "09";

        /// <summary>
        /// 用途：自家用_
        /// </summary>
        public const string CZ009_MYCAR = "1";

        /// <summary>
        /// 用途：事業用_
        /// </summary>
        public const string CZ009_BUSINESS = "2";

        /// <summary>
        /// 用途：レンタカー_
        /// </summary>
        public const string CZ009_RENTAL = "3";

        /// <summary>
        /// 用途：軍雇用自家用のみ_
        /// </summary>
        public const string CZ009_ARMY = "4";

        /// <summary>
        /// 申請種別：ペイント_
        /// </summary>
        public const string CZ010_PAINT = "1";

        /// <summary>
        /// 申請種別：ライト_
        /// </summary>
        public const string CZ010_LIGHT = "2";

        /// <summary>
        /// 申請種別：ペイント（ラグビーW杯） 寄附あり_
        /// </summary>
        public const string CZ010_RUGBY_CO = "3";

        /// <summary>
        /// 申請種別：ペイント（ラグビーW杯） 寄附なし_
        /// </summary>
        public const string CZ010_RUGBY_NOT_CO = "4";

        /// <summary>
        /// 申請種別：ライト（ラグビーW杯） 寄附あり_
        /// </summary>
        public const string CZ010_OLYPARA_CO = "5";

        /// <summary>
        /// 申請種別：ライト（ラグビーW杯） 寄附なし_
        /// </summary>
        public const string CZ010_OLYPARA_NOT_CO = "6";

        /// <summary>
        /// 申請種別：ペイント（東京オリンピック） 寄附あり_
        /// </summary>
        public const string CZ010_OLYMPIC_CO = "A";

        /// <summary>
        /// 申請種別：ペイント（東京オリンピック） 寄附なし_
        /// </summary>
        public const string CZ010_OLYMPIC_NOT_CO = "B";

        /// <summary>
        /// 申請種別：ライト（東京パラリンピック） 寄附あり_
        /// </summary>
        public const string CZ010_PARALYMPIC_CO = "C";

        /// <summary>
        /// 申請種別：ライト（東京パラリンピック） 寄附なし_
        /// </summary>
        public const string CZ010_PARALYMPIC_NOT_CO = "D";

        /// <summary>
        /// 申請種別：ペイント（さわやか国体） 寄附あり_

        /// </summary>
        public const string CZ010_DISTRICT_CO = "E";

        /// <summary>
        /// 申請種別：ペイント（さわやか国体） 寄附なし_

        /// </summary>
        public const string CZ010_DISTRICT_NOT_CO = "F";

        /// <summary>
        /// 申請種別：ペイント（「ぐんま花博」開催記念） 寄附あり_

        /// </summary>
        public const string CZ010_FLOWER_CO = "G";

        /// <summary>
        /// 申請種別：ペイント（「ぐんま花博」開催記念） 寄附なし_

        /// </summary>
        public const string CZ010_FLOWER_NOT_CO = "H";

        /// <summary>
        /// 申請種別：ペイント（大阪・関西万博記念） 寄附あり_

        /// </summary>
        public const string CZ010_EXPO2025_CO = "I";

        /// <summary>
        /// 申請種別：ペイント（大阪・関西万博記念） 寄附なし_

        /// </summary>
        public const string CZ010_EXPO2025_NOT_CO = "J";

        /// <summary>
        /// 納税区分：対象外（寄附情報無し）_
        /// </summary>
        public const string CZ288_NOT_CONTRIBUTION = "0";

        /// <summary>
        /// 納税区分：ペイント（ラグビーW杯）
        /// </summary>
        public const string CZ288_RUGBY = "1";

        /// <summary>
        /// 納税区分：ライト（ラグビーW杯）
        /// </summary>
        public const string CZ288_OLYPARA = "2";

        /// <summary>
        /// 納税区分：ペイント（さわやか国体） 寄附あり_
        /// </summary>
        public const string CZ288_DISTRICT = "3";

        /// <summary>
        /// 納税区分：ペイント（「ぐんま花博」開催記念） 寄附あり_

        /// </summary>
        public const string CZ288_FLOWER = "4";

        /// <summary>
        /// 納税区分：ペイント（大阪・関西万博記念） 寄附あり_

        /// </summary>
        public const string CZ288_EXPO2025 = "5";

        /// <summary>
        /// 新規納車リスト ＞ 再交付抜き出し
        /// </summary>
        public const string CZ289_REDELIVER = "1";

        /// <summary>
        /// 新規納車リスト ＞ 交換抜き出し
        /// </summary>
        public const string CZ289_EXCHANGE = "2";

        /// <summary>
        /// 希望対象：自家用（全部）_
        /// </summary>
        public const string CZ012_MYCAR = "1";

        /// <summary>
        /// 希望対象：営（全部）_
        /// </summary>
        public const string CZ012_BUSINESS = "2";

        /// <summary>
        /// 希望対象：レンタ_
        /// </summary>
        public const string CZ012_RENTAL = "3";

        /// <summary>
        /// 希望対象：NW(全部)_
        /// </summary>
        public const string CZ012_ARMY_LOSS = "4";

        /// <summary>
        /// 希望対象：AB_
        /// </summary>
        public const string CZ012_ARMY_AB = "5";

        /// <summary>
        /// 希望対象：EHKM/EHKN_
        /// </summary>
        public const string CZ012_ARMY_EHKM = "6";

        /// <summary>
        /// 希望対象：Y_
        /// </summary>
        public const string CZ012_ARMY_Y = "7";

        /// <summary>
        /// 希望対象：レンタ(WA)_
        /// </summary>
        public const string CZ012_RENTAL_WA = "8";

        /// <summary>
        /// 希望対象：レンタ(RE)_
        /// </summary>
        public const string CZ012_RENTAL_RE = "9";

        /// <summary>
        /// 納税区分：該当無し_
        /// </summary>
        public const string CZ014_NO_TARGET = "0";

        /// <summary>
        /// 納税区分：排気量エンジン大型１_
        /// </summary>
        public const string CZ014_LARGE1 = "1";

        /// <summary>
        /// 納税区分：排気量エンジン大型２_
        /// </summary>
        public const string CZ014_LARGE2 = "2";

        /// <summary>
        /// 納税区分：排気量エンジン中型１_
        /// </summary>
        public const string CZ014_MIDDLE1 = "3";

        /// <summary>
        /// 納税区分：排気量エンジン中型２_
        /// </summary>
        public const string CZ014_MIDDLE2 = "4";

        /// <summary>
        /// 納税区分：排気量エンジン小型１_
        /// </summary>
        public const string CZ014_SMALL1 = "5";

        /// <summary>
        /// 納税区分：排気量エンジン小型２_
        /// </summary>
        public const string CZ014_SMALL2 = "6";

        /// <summary>
        /// あて先選択：該当無し_
        /// </summary>
        public const string CZ021_NO_TARGET = "0";

        /// <summary>
        /// あて先選択：片面（前部）のみ_
        /// </summary>
        public const string CZ021_FRONT = "1";

        /// <summary>
        /// あて先選択：片面（後部）のみ_
        /// </summary>
        public const string CZ021_BACK = "2";

        /// <summary>
        /// あて先選択：両面_
        /// </summary>
        public const string CZ021_FRONT_BACK = "3";

        /// <summary>
        /// メモリーカード番号：大きい版全部_
        /// </summary>
        public const string CZ072_LARGE = "1";

        /// <summary>
        /// メモリーカード番号：真ん中の大きさ_
        /// </summary>
        public const string CZ072_MEDIUM = "2";

        /// <summary>
        /// メモリーカード番号：小さい版全部_
        /// </summary>
        public const string CZ072_SMALL = "3";

        /// <summary>
        /// 再交付理由申告の種別：登録_
        /// </summary>
        public const string CZ076_REG = "1";

        /// <summary>
        /// 再交付理由申告の種別：車検_
        /// </summary>
        public const string CZ076_CAR = "2";

        /// <summary>
        /// ナンバープレートポジション：登録_
        /// </summary>
        public const string CZ089_REG_PLATE = "1";

        /// <summary>
        /// ナンバープレートポジション：車検_
        /// </summary>
        public const string CZ089_CAR_PLATE = "2";

        /// <summary>
        /// ナンバープレートポジション：二輪登録_
        /// </summary>
        public const string CZ089_BIKE_PLATE = "3";

        /// <summary>
        /// ナンバープレートポジション：軽二輪登録_
        /// </summary>
        public const string CZ089_LIGHTBIKE_PLATE = "4";

        /// <summary>
        /// ナンバープレートポジション選択：なし_
        /// </summary>
        public const string CZ111_NOTHING = "0";

        /// <summary>
        /// ナンバープレートポジション選択：OSSタイプ_
        /// </summary>
        public const string CZ111_OSS = "1";

        /// <summary>
        /// キャンペーン対象：ペイント（ラグビーW杯） 寄附あり_
        /// </summary>
        public const string CZ280_PAINT = "1";

        /// <summary>
        /// キャンペーン対象：ライト（ラグビーW杯） 寄附あり_
        /// </summary>
        public const string CZ280_LIGHT = "2";

        /// <summary>
        /// キャンペーン対象：ペイント（ラグビーW杯） 寄附あり_
        /// </summary>
        public const string CZ280_RUGBY_CO = "3";

        /// <summary>
        /// キャンペーン対象：ペイント（ラグビーW杯） 寄附なし_
        /// </summary>
        public const string CZ280_RUGBY_NOT_CO = "4";

        /// <summary>
        /// キャンペーン対象：ライト（ラグビーW杯） 寄附あり_
        /// </summary>
        public const string CZ280_OLYPARA_CO = "5";

        /// <summary>
        /// キャンペーン対象：ライト（ラグビーW杯） 寄附なし_
        /// </summary>
        public const string CZ280_OLYPARA_NOT_CO = "6";

        /// <summary>
        /// キャンペーン対象：ペイント（東京オリンピック） 寄附あり_
        /// </summary>
        public const string CZ280_OLYMPIC_CO = "A";

        /// <summary>
        /// キャンペーン対象：ペイント（東京オリンピック） 寄附なし_
        /// </summary>
        public const string CZ280_OLYMPIC_NOT_CO = "B";

        /// <summary>
        /// キャンペーン対象：ライト（東京パラリンピック） 寄附あり_
        /// </summary>
        public const string CZ280_PARALYMPIC_CO = "C";

        /// <summary>
        /// キャンペーン対象：ライト（東京パラリンピック） 寄附なし_
        /// </summary>
        public const string CZ280_PARALYMPIC_NOT_CO = "D";

        /// <summary>
        /// キャンペーン対象：ペイント（さわやか国体） 寄附あり_

        /// </summary>
        public const string CZ280_DISTRICT_CO = "E";

        /// <summary>
        /// キャンペーン対象：ペイント（さわやか国体） 寄附なし_

        /// </summary>
        public const string CZ280_DISTRICT_NOT_CO = "F";

        /// <summary>
        /// キャンペーン対象：ペイント（「ぐんま花博」開催記念） 寄附あり_

        /// </summary>
        public const string CZ280_FLOWER_CO = "G";

        /// <summary>
        /// キャンペーン対象：ペイント（「ぐんま花博」開催記念） 寄附なし_

        /// </summary>
        public const string CZ280_FLOWER_NOT_CO = "H";

        /// <summary>
        /// キャンペーン対象：ペイント（大阪・関西万博記念） 寄附あり_

        /// </summary>
        public const string CZ280_EXPO2025_CO = "I";

        /// <summary>
        /// キャンペーン対象：ペイント（大阪・関西万博記念） 寄附なし_

        /// </summary>
        public const string CZ280_EXPO2025_NOT_CO = "J";

        /// <summary>
        /// 再交付・交換申請書　について_手続_
        /// </summary>
        public const string CZ292_CHOOSE = "1";

        /// <summary>
        /// 再交付・交換申請書　について_連続_
        /// </summary>
        public const string CZ292_SERIAL = "2";

        /// <summary>
        /// 再交付・交換申請書　について_再交_
        /// </summary>
        public const string CZ292_REDELIVER = "3";

        /// <summary>
        /// 再交付・交換申請書　について_交換_
        /// </summary>
        public const string CZ292_EXCHANGE = "4";

        /// <summary>
        /// 奉仕団：エラーなし_
        /// </summary>
        public const string CZ296_NOPROBLEM = "01";

        /// <summary>
        /// 奉仕団：寄附の指定が抜けているエラー_
        /// </summary>
        public const string CZ296_CONTRIBUTION_REQUIRED_ERROR = "02";

        /// <summary>
        /// 奉仕団：ありえない指定のエラー(寄附なし、寄附額明細あり)_
        /// </summary>
        public const string CZ296_CONTRIBUTION_NO_ERROR = "03";

        /// <summary>
        /// 奉仕団：寄附者と公用名と使用者が重複_
        /// </summary>
        public const string CZ296_CONTRIBUTION_OFFICIAL_VEHICLE_ERROR = "04";

        /// <summary>
        /// 奉仕団：寄附者と公用名の名称が重複_
        /// </summary>
        public const string CZ296_CONTRIBUTION_NAME_ERROR = "05";

        /// <summary>
        /// 奉仕団：寄附者と公用名の住所が重複_
        /// </summary>
        public const string CZ296_CONTRIBUTION_ADDR_ERROR = "06";

        /// <summary>
        /// 奉仕団：寄附者と公用名のグループが重複_
        /// </summary>
        public const string CZ296_CONTRIBUTION_GROUP_ERROR = "07";

        /// <summary>
        /// 奉仕団：公用名なしの時、公用名と使用者 が重複エラー_
        /// </summary>
        public const string CZ296_CONTRIBUTION_NO_OFFICIAL_VEHICLE_ERROR = "08";

        /// <summary>
        /// 奉仕団：公用名なしの時、公用名と使用者の名称が重複_
        /// </summary>
        public const string CZ296_CONTRIBUTION_NO_NAME_ERROR = "09";

        /// <summary>
        /// 奉仕団：公用名なしの時、公用名と使用者の郵便番号が重複_
        /// </summary>
        public const string CZ296_CONTRIBUTION_NO_ZIP_ERROR = "10";

        /// <summary>
        /// 奉仕団：公用名なしの時、公用名と使用者の住所1,2が重複_
        /// </summary>
        public const string CZ296_CONTRIBUTION_NO_ADDR_ERROR = "11";

        /// <summary>
        /// 奉仕団：公用名なしの時、公用名と使用者のグループが重複_
        /// </summary>
        public const string CZ296_CONTRIBUTION_NO_GROUP_ERROR = "12";

        /// <summary>
        /// 奉仕団：公用名なしの時、使用者が全て空
        /// </summary>
        public const string CZ296_CONTRIBUTION_NO_ANY_ERROR = "13";

        /// <summary>
        /// 奉仕団：公用名の入力は必要だが、使用者と同じ名称が入力されたエラー_
        /// </summary>
        public const string CZ296_OFFICIAL_VEHICLE_NAME_ERROR = "14";

        /// <summary>
        /// 奉仕団：公用名の入力は必要だが、使用者と同じ郵便番号が入力されたエラー_
        /// </summary>
        public const string CZ296_OFFICIAL_VEHICLE_ZIP_ERROR = "15";

        /// <summary>
        /// 奉仕団：公用名の入力は必要だが、使用者と同じ住所1,2が入力されたエラー_
        /// </summary>
        public const string CZ296_OFFICIAL_VEHICLE_ADDR_ERROR = "16";

        /// <summary>
        /// 奉仕団：公用名の入力は必要だが、使用者と同じグループが入力されたエラー_
        /// </summary>
        public const string CZ296_OFFICIAL_VEHICLE_GROUP_ERROR = "17";

        /// <summary>
        /// 奉仕団：公用名の入力は必要だが、使用者が全て空
        /// </summary>
        public const string CZ296_OFFICIAL_VEHICLE_ANY_ERROR = "18";

        /// <summary>
        /// 奉仕団：寄附額最大値チェック_
        /// </summary>
        public const string CZ296_CONTRIBUTION_MAX_ERROR = "19";

        /// <summary>
        /// 奉仕団：寄附額最小値チェック_
        /// </summary>
        public const string CZ296_CONTRIBUTION_MIN_ERROR = "20";

        /// <summary>
        /// 奉仕団：寄附額単位チェック_
        /// </summary>
        public const string CZ296_CONTRIBUTION_UNIT_ERROR = "21";

        /// <summary>
        /// 奉仕団：寄附者の氏名の入力は必要だが、公用名と使用者が全て空_
        /// </summary>
        public const string CZ296_CONTRIBUTION_ANY_NAME_ERROR = "22";

        /// <summary>
        /// 奉仕団：寄附者の住所の入力は必要だが、公用名と使用者が全て空_
        /// </summary>
        public const string CZ296_CONTRIBUTION_ANY_ZIP_ERROR = "23";

        /// <summary>
        /// 奉仕団：寄附者の住所が空のエラー_
        /// </summary>
        public const string CZ296_CONTRIBUTION_ANY_ADDR_ERROR = "24";

        /// <summary>
        /// 奉仕団：寄附者のグループが空のエラー_
        /// </summary>
        public const string CZ296_CONTRIBUTION_ANY_GROUP_ERROR = "25";

        /// <summary>
        /// 奉仕団：指定した対象が希望にないエラー_
        /// </summary>
        public const string CZ296_CONTRIBUTION_TARGET_PKIND_ERROR = "26";

        /// <summary>
        /// 奉仕団：支局が福通局のエラー_
        /// </summary>
        public const string CZ296_CONTRIBUTION_PLATEPLACE_ERROR = "27";

        /// <summary>
        /// 書面開始選択肢:申請書選択(タブレット版)_
        /// </summary>
        public const string CA006_CHOOSE_APPL_FORM_TABLET = "A11";

        /// <summary>
        /// 書面開始選択肢:申請書予約読込(タブレット版)_
        /// </summary>
        public const string CA006_WEB_RESERVE_APPL_FORM_TABLET = "A12";

        /// <summary>
        /// 書面開始選択肢:訂正申請書選択(タブレット版)_
        /// </summary>
        public const string CA006_CHOOSE_CORRECT_FORM_TABLET = "A13";

        /// <summary>
        /// 書面開始選択肢:申請書選択(ツール)_
        /// </summary>
        public const string CA006_CHOOSE_APPL_FORM_TOOL = "A21";

        /// <summary>
        /// 書面開始選択肢:申請書予約読込(ツール/WEB)_
        /// </summary>
        public const string CA006_WEB_RESERVE_APPL_FORM = "A32";

        /// <summary>
        /// 書面開始選択肢:USB申請書選択_
        /// </summary>
        public const string CA006_USB_APPL = "A41";

        /// <summary>
        /// 書面開始選択肢:一括再予約申請書選択_
        /// </summary>
        public const string CA006_LOT_RE_APPL = "A55";

        /// <summary>
        /// 書面開始選択肢:ツール画面再予約申請書選択_
        /// </summary>
        public const string CA006_CHOOSE_RESERVE = "A56";

        /// <summary>
        /// 書面開始選択肢:登録番号種別変更_
        /// </summary>
        public const string CA006_PKIND_CHANGE = "A63";

        /// <summary>
        /// 書面開始選択肢:申請書予約読込(モバイル)_
        /// </summary>
        public const string CA006_MOBILE_RESERVE_APPL_FORM = "A72";

        /// <summary>
        /// 書面開始選択肢:新規納車依頼書選択(再交抜き分)_
        /// </summary>
        public const string CA006_REDELIVER_APPL_FORM = "B11";

        /// <summary>
        /// 書面開始選択肢:新規納車依頼書読込(ツール)_
        /// </summary>
        public const string CA006_REDELIVER_APPL_FORM_TOOL = "B12";

        /// <summary>
        /// 新規納車依頼書から開始選択肢:詳細_
        /// </summary>
        public const string CA006_REDELIVER_FORM_APPL_FORM_TABLET_RECEIPT = "B21";

        /// <summary>
        /// 新規納車依頼書から開始選択肢:一括_
        /// </summary>
        public const string CA006_REDELIVER_FORM_APPL_FORM_TABLET_BUNDLE = "B22";

        /// <summary>
        /// 新規納車依頼書から開始選択肢:詳細(WEB)_
        /// </summary>
        public const string CA006_REDELIVER_FORM_APPL_FORM_WEB_RECEIPT = "B23";

        /// <summary>
        /// 新規納車依頼書から開始選択肢:一括(WEB)_
        /// </summary>
        public const string CA006_REDELIVER_FORM_APPL_FORM_WEB_BUNDLE = "B24";

        /// <summary>
        /// 奉仕団開始選択肢:申請書選択_
        /// </summary>
        public const string CA006_CONTRIBUTION_FORM = "C11";

        /// <summary>
        /// 納税区分（申請書作成ツール）：普通貨物_
        /// </summary>
        public const string CA007_NORMAL_FREIGHT = "1";

        /// <summary>
        /// 納税区分（申請書作成ツール）：普通乗合_
        /// </summary>
        public const string CA007_NORMAL_BUS = "2";

        /// <summary>
        /// 納税区分（申請書作成ツール）：普通乗用_
        /// </summary>
        public const string CA007_NORMAL_RIDE = "3";

        /// <summary>
        /// 納税区分（申請書作成ツール）：小型貨物_
        /// </summary>
        public const string CA007_SMALL_FREIGHT = "4";

        /// <summary>
        /// 納税区分（申請書作成ツール）：小型乗用_
        /// </summary>
        public const string CA007_SMALL_RIDE = "5";

        /// <summary>
        /// 納税区分（申請書作成ツール）：特殊車_
        /// </summary>
        public const string CA007_SPECIAL = "8";

        /// <summary>
        /// 納税区分（申請書作成ツール）：大型特殊車_
        /// </summary>
        public const string CA007_BIG_SPECIAL = "9";

        /// <summary>
        /// 納税区分（申請書作成ツール）：建設車_
        /// </summary>
        public const string CA007_CONSTRUCT = "0";

        /// <summary>
        /// 用途（申請書作成ツール）：貨物四輪_
        /// </summary>
        public const string CA008_FREIGHT_4WHEEL = "4";

        /// <summary>
        /// 用途（申請書作成ツール）：乗用四輪_
        /// </summary>
        public const string CA008_RIDE_4WHEEL = "5";

        /// <summary>
        /// 用途（申請書作成ツール）：特殊種別_
        /// </summary>
        public const string CA008_SPECIAL_KIND = "8";

        /// <summary>
        /// 甲乙の別（申請書作成ツール）：自家用_
        /// </summary>
        public const string CA009_PRIVATE = "1";

        /// <summary>
        /// 甲乙の別（申請書作成ツール）：事業用_
        /// </summary>
        public const string CA009_BUSINESS = "2";

        /// <summary>
        /// 甲乙の別（申請書作成ツール）：レンタカー_
        /// </summary>
        public const string CA009_RENTAL = "3";

        /// <summary>
        /// 甲乙の別（申請書作成ツール）：軍用車両所有YO_
        /// </summary>
        public const string CA009_YO = "4";

        /// <summary>
        /// 甲乙の別（申請書作成ツール）：EHKM/EHKN_
        /// </summary>
        public const string CA009_EHKM = "6";

        /// <summary>
        /// 甲乙の別（申請書作成ツール）：軍用車両所有Y_
        /// </summary>
        public const string CA009_Y = "7";

        /// <summary>
        /// 申請書作成状態（未計算）_
        /// </summary>
        public const string CA010_UNSETTLED = "0";

        /// <summary>
        /// 申請書作成状態（未計算(エラー時)）_
        /// </summary>
        public const string CA010_UNSETTLED_ERR = "1";

        /// <summary>
        /// 申請書作成状態（未計算(警告時)）_
        /// </summary>
        public const string CA010_UNSETTLED_WARN = "2";

        /// <summary>
        /// 申請書作成状態（計算完了（訂正有り））_
        /// </summary>
        public const string CA010_FINISH_PROCESS_CORRECT = "7";

        /// <summary>
        /// 申請書作成状態（計算完了（警告有り））_
        /// </summary>
        public const string CA010_FINISH_PROCESS_WARN = "8";

        /// <summary>
        /// 申請書作成状態（計算完了）_
        /// </summary>
        public const string CA010_FINISH_PROCESS = "9";

        /// <summary>
        /// MPU収受状況（未受取）_
        /// </summary>
        public const string CA011_UNSETTLED = "0";

        /// <summary>
        /// MPU収受状況（受取完了（読込））_
        /// </summary>
        public const string CA011_FINISH_TAKE = "1";

        /// <summary>
        /// MPU収受状況（取込中(読込中)）_
        /// </summary>
        public const string CA011_PROCESSING = "2";

        /// <summary>
        /// MPU収受状況（取込済）_
        /// </summary>
        public const string CA011_FINISH_PROCESS = "9";

        /// <summary>
        /// 再交付理由（き損）_
        /// </summary>
        public const string CA014_DAMAGE = "1";

        /// <summary>
        /// 再交付理由（滅失）_
        /// </summary>
        public const string CA014_STAIN = "2";

        /// <summary>
        /// 納税区分（普通貨物）_
        /// </summary>
        public const string CJ001_NORMAL_FREIGHT = "1";

        /// <summary>
        /// 納税区分（普通乗合）_
        /// </summary>
        public const string CJ001_NORMAL_BUS = "2";

        /// <summary>
        /// 納税区分（普通乗用）_
        /// </summary>
        public const string CJ001_NORMAL_RIDE = "3";

        /// <summary>
        /// 納税区分（小型貨物）_
        /// </summary>
        public const string CJ001_SMALL_FREIGHT = "4";

        /// <summary>
        /// 納税区分（小型乗用）_
        /// </summary>
        public const string CJ001_SMALL_RIDE = "5";

        /// <summary>
        /// 納税区分（特殊車）_
        /// </summary>
        public const string CJ001_SPECIAL = "8";

        /// <summary>
        /// 納税区分（大型特殊車）_
        /// </summary>
        public const string CJ001_BIG_SPECIAL = "9";

        /// <summary>
        /// 納税区分（建設車）_
        /// </summary>
        public const string CJ001_CONSTRUCT = "0";

        /// <summary>
        /// 用途（乗用四輪）_
        /// </summary>
        public const string CJ002_RIDE_4WHEEL = "4";

        /// <summary>
        /// 用途（貨物四輪）_
        /// </summary>
        public const string CJ002_FREIGHT_4WHEEL = "5";

        /// <summary>
        /// 用途（乗用三輪）_
        /// </summary>
        public const string CJ002_RIDE_3WHEEL = "8";

        /// <summary>
        /// 甲乙の別（自家用）_
        /// </summary>
        public const string CJ003_MYCAR = "1";

        /// <summary>
        /// 甲乙の別（事業用）_
        /// </summary>
        public const string CJ003_BUSINESS = "2";

        /// <summary>
        /// 甲乙の別（レンタカー）_
        /// </summary>
        public const string CJ003_RENTAL = "3";

        /// <summary>
        /// 甲乙の別（軍雇用(Y)であって甲/乙の別が必要で自家用のみの用途にする）_
        /// </summary>
        public const string CJ003_ARMY_LOSS = "4";

        /// <summary>
        /// 甲乙の別（EHKM/EHKN）_
        /// </summary>
        public const string CJ003_ARMY_EHKM = "6";

        /// <summary>
        /// 甲乙の別（軍雇用Y）_
        /// </summary>
        public const string CJ003_ARMY_Y = "7";

        /// <summary>
        /// ナンバープレート位置（登録）_
        /// </summary>
        public const string CJ004_REG = "1";

        /// <summary>
        /// ナンバープレート位置（車検）_
        /// </summary>
        public const string CJ004_CAR = "2";

        /// <summary>
        /// ナンバープレート位置（二輪登録）_
        /// </summary>
        public const string CJ004_BIKE_PLATE = "3";

        /// <summary>
        /// ナンバープレート位置（軽二輪登録）_
        /// </summary>
        public const string CJ004_LIGHTBIKE_PLATE = "4";
        #endregion
    }
}
