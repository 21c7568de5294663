/*
 * Keeps the state behind the plate redelivery and exchange application screen and turns it into an
 * encrypted export file. ScreenInit creates a fresh data context and all the dropdown lists, then
 * fills the fixed lists from code tables through CodeUtil. The place name list is filled
 * separately from ClsAplSet settings. Grid rows live in the context as a list of hashtables:
 * ConvertGridData turns that list into RedeliverApplDataTable, AddDataRow appends to the table,
 * and InitRecordNo and WriteCSVFile read the table back into hashtables to renumber, store or
 * export them. The methods below the properties log their end in a finally block, and log and then
 * rethrow any exception they catch.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Context;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Biz
{
    /// <summary>
    /// Instances carry state between calls. The context and the lists stay null until ScreenInit
    /// runs, and RedeliverApplDataTable stays null until ConvertGridData or its setter assigns it.
    /// AddDataRow, InitRecordNo and WriteCSVFile all depend on one of those running first.
    /// </summary>
    public class BizGTBA0201
    {
        /// <summary>
        /// 再交付・交換申請のデータコンテキストクラスインスタンス変数
        /// </summary>
        private RedeliverAppl redeliverappl = null;
        /// <summary>
        /// 申請区分リスト
        /// </summary>
        private ArrayList applyListData;
        /// <summary>
        /// 車両種別リスト【再交付】
        /// </summary>
        private ArrayList ptypeDivNameListDataRedeliver;
        /// <summary>
        /// 車両種別リスト【交換】
        /// </summary>
        private ArrayList ptypeDivNameListDataExchange;
        /// <summary>
        /// 取付位置区分リスト【全て】
        /// </summary>
        private ArrayList plateInstposiDivNameListDataAll;
        /// <summary>
        /// 取付位置区分リスト【前部取付け無し】
        /// </summary>
        private ArrayList plateInstposiDivNameListDataNoFront;
        /// <summary>
        /// 取付位置区分リスト【後部取付け】
        /// </summary>
        private ArrayList plateInstposiDivNameListDataBack;
        /// <summary>
        /// 車種区分リスト【四輪・大型】
        /// </summary>
        private ArrayList pkindDivNameCarListData1;
        /// <summary>
        /// 車種区分リスト【四輪・軽】
        /// </summary>
        private ArrayList pkindDivNameCarListData2;
        /// <summary>
        /// 車種区分リスト【その他・自転車】
        /// </summary>
        private ArrayList pkindDivNameBicycleListData;
        /// <summary>
        /// 車体寸法区分リスト【日本国内向け】
        /// </summary>
        private ArrayList plateSizeRegListData;
        /// <summary>
        /// 車体寸法区分リスト【ナンバー表示（登録車用）】
        /// </summary>
        private ArrayList plateSizeCarListData;
        /// <summary>
        /// 車体寸法区分リスト【ナンバー表示（車以外用）】
        /// </summary>
        private ArrayList plateSizeBicycleListData;
        /// <summary>
        /// ナンバー登録申請受付場所名リスト
        /// </summary>
        private ArrayList platePlaceNameListData;
        /// <summary>
        /// 再交付事由リスト【四輪・自動二輪】
        /// </summary>
        private ArrayList reissueReasonCarListData;
        /// <summary>
        /// 再交付事由リスト【その他（自転車を除く）】
        /// </summary>
        private ArrayList reissueReasonBicycleListData;
        /// <summary>
        /// ナンバー交換申請理由：連合団体名 リスト
        /// </summary>
        private ArrayList contributionGroupDivNameListData;
        /// <summary>
        /// 再交付・交換申請のデータテーブル
        /// </summary>
        private DataTable saikoufuApplDataTable = null;

        /// <summary>
        /// 再交付・交換申請のデータコンテキスト
        /// </summary>
        internal RedeliverAppl RedeliverApplGTBA0201
        {
            // ScreenInit replaces the whole context. SetRedeliverApplList and InitRecordNo clear
            // the current AryRedeliverApplList and then assign a new list, so code still holding
            // the earlier list reference sees it emptied, not refilled.
            get { return redeliverappl; }
            set { redeliverappl = value; }
        }

        /// <summary>
        /// 申請区分リストゲットセット
        /// </summary>
        internal ArrayList cmbApplyData
        {
            // SetCommonCmbListData fills this with two application kinds, redelivery first and
            // exchange second, so those are indices 0 and 1 in the dropdown.
            get { return applyListData; }
            set { applyListData = value; }
        }

        /// <summary>
        /// 車両種別リストゲットセット【再交付】
        /// </summary>
        internal ArrayList cmbPtypeDivNameListDataRedeliver
        {
            get { return ptypeDivNameListDataRedeliver; }
            set { ptypeDivNameListDataRedeliver = value; }
        }

        /// <summary>
        /// 車両種別リストゲットセット【交換】
        /// </summary>
        internal ArrayList cmbPtypeDivNameListDataExchange
        {
            // Holds only the first two CZ089 codes that the redelivery list also holds, so an
            // exchange offers a subset of the vehicle types that redelivery offers.
            get { return ptypeDivNameListDataExchange; }
            set { ptypeDivNameListDataExchange = value; }
        }

        /// <summary>
        /// 取付位置区分リストゲットセット【全て】
        /// </summary>
        internal ArrayList cmbPlateInstposiDivNameListDataAll
        {
            get { return plateInstposiDivNameListDataAll; }
            set { plateInstposiDivNameListDataAll = value; }
        }

        /// <summary>
        /// 取付位置区分リストゲットセット【前部取付け無し】
        /// </summary>
        internal ArrayList cmbPlateInstposiDivNameListDataNoFront
        {
            get { return plateInstposiDivNameListDataNoFront; }
            set { plateInstposiDivNameListDataNoFront = value; }
        }

        /// <summary>
        /// 取付位置区分リストゲットセット【後部取付け】
        /// </summary>
        internal ArrayList cmbPlateInstposiDivNameListDataBack
        {
            // The three position lists draw on the same CZ021 codes. The full list has front, back
            // and front-and-back; the no-front list drops front; the back list keeps back only.
            get { return plateInstposiDivNameListDataBack; }
            set { plateInstposiDivNameListDataBack = value; }
        }

        /// <summary>
        /// 車種区分リストゲットセット【四輪・大型】
        /// </summary>
        internal ArrayList cmbPkindDivNameCarListData1
        {
            get { return pkindDivNameCarListData1; }
            set { pkindDivNameCarListData1 = value; }
        }

        /// <summary>
        /// 車種区分リストゲットセット【四輪・軽】
        /// </summary>
        internal ArrayList cmbPkindDivNameCarListData2
        {
            get { return pkindDivNameCarListData2; }
            set { pkindDivNameCarListData2 = value; }
        }

        /// <summary>
        /// 車種区分リストゲットセット【その他・自転車】
        /// </summary>
        internal ArrayList cmbPkindDivNameBicycleListData
        {
            // Gets a single CZ010 entry, so a dropdown bound to it has one choice at index 0.
            get { return pkindDivNameBicycleListData; }
            set { pkindDivNameBicycleListData = value; }
        }

        /// <summary>
        /// 車体寸法区分リストゲットセット【日本国内向け】
        /// </summary>
        internal ArrayList cmbPlateSizeRegListData
        {
            get { return plateSizeRegListData; }
            set { plateSizeRegListData = value; }
        }

        /// <summary>
        /// 車体寸法区分リストゲットセット【ナンバー表示（登録車用）】
        /// </summary>
        internal ArrayList cmbPlateSizeCarListData
        {
            get { return plateSizeCarListData; }
            set { plateSizeCarListData = value; }
        }

        /// <summary>
        /// 車体寸法区分リストゲットセット【ナンバー表示（車以外用）】
        /// </summary>
        internal ArrayList cmbPlateSizeBicycleListData
        {
            get { return plateSizeBicycleListData; }
            set { plateSizeBicycleListData = value; }
        }

        /// <summary>
        /// ナンバー登録申請受付場所名リストゲットセット
        /// </summary>
        internal ArrayList cmbPlatePlaceNameListData
        {
            // Only SetCmbPlatePlaceNameListData fills this, not SetCommonCmbListData, so it stays
            // empty after ScreenInit until that method runs.
            get { return platePlaceNameListData; }
            set { platePlaceNameListData = value; }
        }

        /// <summary>
        /// 再交付事由リストゲットセット【四輪・自動二輪】
        /// </summary>
        internal ArrayList cmbReissueReasonCarListData
        {
            get { return reissueReasonCarListData; }
            set { reissueReasonCarListData = value; }
        }

        /// <summary>
        /// 再交付事由リストゲットセット【その他（自転車を除く）】
        /// </summary>
        internal ArrayList cmbReissueReasonBicycleListData
        {
            get { return reissueReasonBicycleListData; }
            set { reissueReasonBicycleListData = value; }
        }

        /// <summary>
        /// ナンバー交換申請理由：連合団体名 リスト
        /// </summary>
        internal ArrayList cmbContributionGroupDivNameListData
        {
            // Index 0 is an empty string added ahead of the three CZ288 names, which gives the
            // dropdown a blank choice.
            get { return contributionGroupDivNameListData; }
            set { contributionGroupDivNameListData = value; }
        }

        /// <summary>
        /// 再交付・交換申請のデータテーブル
        /// </summary>
        internal DataTable RedeliverApplDataTable
        {
            // Null until ConvertGridData or a caller assigns it. The row-level methods dereference
            // it without checking for null.
            get { return saikoufuApplDataTable; }
            set { this.saikoufuApplDataTable = value; }
        }


        /// <summary>
        /// 画面初期化
        /// </summary>
        internal void ScreenInit() 
        {
            try 
            {
                // Start and end entries carry the declaring type's full name and this method's
                // name, read by reflection at run time. The other methods repeat this pattern,
                // except that WriteCSVFile logs only its end.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                //再交付・交換申請のデータコンテキストクラスインスタンス化
                this.RedeliverApplGTBA0201 = new RedeliverAppl();
                // A new context starts with an empty list, so a second ScreenInit call drops any
                // rows held before it. This list is what ConvertGridData later reads.
                this.RedeliverApplGTBA0201.AryRedeliverApplList = new ArrayList();//一覧データ

                //プルダウンリストを全てインスタンス化
                this.cmbApplyData = new ArrayList();//申請区分

                // Every dropdown list must exist before SetCommonCmbListData runs, because that
                // method only appends to the lists and never creates or clears them.
                this.cmbPtypeDivNameListDataRedeliver = new ArrayList();//車両種別(再交付)
                this.cmbPtypeDivNameListDataExchange = new ArrayList();//車両種別(交換)
                this.cmbPlateInstposiDivNameListDataAll = new ArrayList();//取付位置区分(全て)
                this.cmbPlateInstposiDivNameListDataNoFront = new ArrayList();//取付位置区分（前部取付け部）
                this.cmbPlateInstposiDivNameListDataBack = new ArrayList();//取付位置区分（後部取付け部）
                this.cmbPkindDivNameCarListData1 = new ArrayList();//車種区分（四輪）
                this.cmbPkindDivNameCarListData2 = new ArrayList();//車種区分（四輪 軽）
                this.cmbPkindDivNameBicycleListData = new ArrayList();//車種区分（その他以外)
                this.cmbPlateSizeRegListData = new ArrayList();//車体寸法区分（日本国内向け）
                this.cmbPlateSizeCarListData = new ArrayList();//車体寸法（ナンバー表示）車
                this.cmbPlateSizeBicycleListData = new ArrayList();//車体寸法（ナンバー表示）車以外
                this.cmbPlatePlaceNameListData = new ArrayList();//ナンバー登録申請受付場所
                // These two lists are set through their backing fields, while the others go
                // through the properties. The properties are plain wrappers, so both paths reach
                // the same storage.
                this.reissueReasonCarListData = new ArrayList();//再交付事由区分（四輪）
                this.reissueReasonBicycleListData = new ArrayList();//再交付事由区分（その他）
                this.cmbContributionGroupDivNameListData = new ArrayList();//ナンバー交換申請理由：連合団体名

                //プルダウンリストにデータリストに設定
                this.SetCommonCmbListData();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                // The exception is rethrown after logging so the caller still sees the failure.
                // The finally block logs the end on both the normal and the failing path.
                throw ex;
            }
            finally 
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 再交付・交換申請の一覧データクリアとセット
        /// </summary>
        /// <param name="redeliverList">一覧データ</param>
        internal void SetRedeliverApplList(ArrayList redeliverList) 
        {
            try 
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                //コンテキストに現在の一時的なデータの最新を保持させます
                this.RedeliverApplGTBA0201.AryRedeliverApplList.Clear();
                // Clone makes a shallow copy. Adding or removing entries in redeliverList later
                // does not change the context's list, but both lists hold the same hashtable
                // objects, so an edit to a row shows in both.
                this.RedeliverApplGTBA0201.AryRedeliverApplList = (ArrayList)redeliverList.Clone();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// プルダウンリストにデータリストに設定
        /// </summary>
        internal void SetCommonCmbListData() 
        {
            try 
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                //プルダウンリストにデータリスト
                //CZ089-車両種別（再交付）
                cmbPtypeDivNameListDataRedeliver.Add(CodeUtil.GetValue("CZ089", CodeConst.CZ089_REG_PLATE));
                // Items are stored in the order added, so each dropdown's index positions follow
                // these lines. This method only appends, so calling it a second time doubles the
                // contents of every list.
                cmbPtypeDivNameListDataRedeliver.Add(CodeUtil.GetValue("CZ089", CodeConst.CZ089_CAR_PLATE));
                cmbPtypeDivNameListDataRedeliver.Add(CodeUtil.GetValue("CZ089", CodeConst.CZ089_BIKE_PLATE));
                cmbPtypeDivNameListDataRedeliver.Add(CodeUtil.GetValue("CZ089", CodeConst.CZ089_LIGHTBIKE_PLATE));

                //CZ089-車両種別（交換）
                cmbPtypeDivNameListDataExchange.Add(CodeUtil.GetValue("CZ089", CodeConst.CZ089_REG_PLATE));
                // The exchange list repeats the first two CZ089 codes of the redelivery list, in
                // the same order.
                cmbPtypeDivNameListDataExchange.Add(CodeUtil.GetValue("CZ089", CodeConst.CZ089_CAR_PLATE));

                //CZ021-取付位置区分（全て)
                cmbPlateInstposiDivNameListDataAll.Add(CodeUtil.GetValue("CZ021", CodeConst.CZ021_FRONT));
                cmbPlateInstposiDivNameListDataAll.Add(CodeUtil.GetValue("CZ021", CodeConst.CZ021_BACK));
                cmbPlateInstposiDivNameListDataAll.Add(CodeUtil.GetValue("CZ021", CodeConst.CZ021_FRONT_BACK));

                //CZ021-取付位置区分（前部取付け無し)
                cmbPlateInstposiDivNameListDataNoFront.Add(CodeUtil.GetValue("CZ021", CodeConst.CZ021_BACK));
                // The no-front list keeps the back and front-and-back codes, in the same order as
                // the last two entries of the full list.
                cmbPlateInstposiDivNameListDataNoFront.Add(CodeUtil.GetValue("CZ021", CodeConst.CZ021_FRONT_BACK));

                //CZ021-取付位置区分（後部取付け)
                cmbPlateInstposiDivNameListDataBack.Add(CodeUtil.GetValue("CZ021", CodeConst.CZ021_BACK));

                //CZ010-車種区分（四輪）
                cmbPkindDivNameCarListData1.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_PAINT));
                // The two four-wheel lists get the same eight CZ010 codes in the same order. They
                // are separate ArrayList instances, so changing one leaves the other as it is.
                cmbPkindDivNameCarListData1.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_LIGHT));
                cmbPkindDivNameCarListData1.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_DISTRICT_CO));
                cmbPkindDivNameCarListData1.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_DISTRICT_NOT_CO));
                cmbPkindDivNameCarListData1.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_FLOWER_CO));
                cmbPkindDivNameCarListData1.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_FLOWER_NOT_CO));
                cmbPkindDivNameCarListData1.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_EXPO2025_CO));
                cmbPkindDivNameCarListData1.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_EXPO2025_NOT_CO));
                //CZ010-車種区分（四輪 軽）
                cmbPkindDivNameCarListData2.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_PAINT));
                cmbPkindDivNameCarListData2.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_LIGHT));
                cmbPkindDivNameCarListData2.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_DISTRICT_CO));
                cmbPkindDivNameCarListData2.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_DISTRICT_NOT_CO));
                cmbPkindDivNameCarListData2.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_FLOWER_CO));
                cmbPkindDivNameCarListData2.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_FLOWER_NOT_CO));
                cmbPkindDivNameCarListData2.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_EXPO2025_CO));
                cmbPkindDivNameCarListData2.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_EXPO2025_NOT_CO));
                //CZ010-車種区分（その他以外)
                cmbPkindDivNameBicycleListData.Add(CodeUtil.GetValue("CZ010", CodeConst.CZ010_PAINT));

                //CZ289-申請区分
                cmbApplyData.Add(CodeUtil.GetValue("CZ289", CodeConst.CZ289_REDELIVER));
                // Redelivery is index 0 and exchange is index 1.
                cmbApplyData.Add(CodeUtil.GetValue("CZ289", CodeConst.CZ289_EXCHANGE));

                //CZ072-車体寸法区分（日本国内向け）
                cmbPlateSizeRegListData.Add(CodeUtil.GetValue("CZ072", CodeConst.CZ072_MEDIUM));//大型（四輪）
                cmbPlateSizeRegListData.Add(CodeUtil.GetValue("CZ072", CodeConst.CZ072_LARGE));//普通（軽自動車）

                //CZ072-車体寸法区分（ナンバー表示用）車用
                cmbPlateSizeCarListData.Add(CodeUtil.GetValue("CZ072", CodeConst.CZ072_MEDIUM));//ミニ
                // The car list and the domestic list both start with CZ072_MEDIUM. The car list
                // ends with CZ072_SMALL, which is the only entry in the non-car list.
                cmbPlateSizeCarListData.Add(CodeUtil.GetValue("CZ072", CodeConst.CZ072_SMALL));//小型

                //CZ072-車体寸法区分（ナンバー表示用）車以外
                cmbPlateSizeBicycleListData.Add(CodeUtil.GetValue("CZ072", CodeConst.CZ072_SMALL));//小型

                //CA014：再交付事由区分（四輪）
                cmbReissueReasonCarListData.Add(CodeUtil.GetValue("CA014", CodeConst.CA014_DAMAGE));//破損・字画不鮮明
                // Both reissue reason lists hold the same two CA014 codes in the same order, so
                // the same index means the same reason in either list.
                cmbReissueReasonCarListData.Add(CodeUtil.GetValue("CA014", CodeConst.CA014_STAIN));//亡失

                //CA014：再交付事由区分（その他）
                cmbReissueReasonBicycleListData.Add(CodeUtil.GetValue("CA014", CodeConst.CA014_DAMAGE));//破損・字画不鮮明
                cmbReissueReasonBicycleListData.Add(CodeUtil.GetValue("CA014", CodeConst.CA014_STAIN));//亡失

                //CZ288-ナンバー交換申請理由：連合団体　※申請理由が「17:（警察）交通安全E表示板交換」になった場合に有効　※2階層目の表記
                cmbContributionGroupDivNameListData.Add(string.Empty);
                // Because the empty string sits at index 0, a selected index of 1 maps to the
                // CZ288_DISTRICT name and index 0 maps to no group.
                cmbContributionGroupDivNameListData.Add(CodeUtil.GetValue("CZ288", CodeConst.CZ288_DISTRICT));
                cmbContributionGroupDivNameListData.Add(CodeUtil.GetValue("CZ288", CodeConst.CZ288_FLOWER));
                cmbContributionGroupDivNameListData.Add(CodeUtil.GetValue("CZ288", CodeConst.CZ288_EXPO2025));
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// ナンバー登録申請受付場所リストにデータ設定
        /// </summary>
        internal void SetCmbPlatePlaceNameListData()
        {
            try
            {
                // The list must already exist, which ScreenInit ensures. It is cleared before
                // filling, so repeated calls do not duplicate names.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                //リストを一旦クリア
                cmbPlatePlaceNameListData.Clear();
                //プルダウンリストにデータリスト
                if (!ClsAplSet.platePlaceName1.Trim().Equals(String.Empty))
                {
                    // Each of the five configured names is trimmed, and names that are empty or
                    // whitespace only are skipped. The list keeps the configured order with the
                    // gaps closed: the names "A", " ", "B", "", "C" give A, B and C at indices 0
                    // to 2.
                    cmbPlatePlaceNameListData.Add(ClsAplSet.platePlaceName1.Trim());
                }
                // A null setting would make Trim throw NullReferenceException, which the catch
                // block logs and rethrows.
                if (!ClsAplSet.platePlaceName2.Trim().Equals(String.Empty))
                {
                    cmbPlatePlaceNameListData.Add(ClsAplSet.platePlaceName2.Trim());
                }
                if (!ClsAplSet.platePlaceName3.Trim().Equals(String.Empty))
                {
                    cmbPlatePlaceNameListData.Add(ClsAplSet.platePlaceName3.Trim());
                }
                if (!ClsAplSet.platePlaceName4.Trim().Equals(String.Empty))
                {
                    cmbPlatePlaceNameListData.Add(ClsAplSet.platePlaceName4.Trim());
                }
                if (!ClsAplSet.platePlaceName5.Trim().Equals(String.Empty))
                {
                    cmbPlatePlaceNameListData.Add(ClsAplSet.platePlaceName5.Trim());
                }
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }
        
        /// <summary>
        /// グリッドのデータをデータテーブルに変換する
        /// </summary>
        internal void ConvertGridData() 
        {
            try 
            {
                // The context's hashtable list is converted, and the result replaces
                // RedeliverApplDataTable. Rows that AddDataRow put into the table are lost unless
                // they were first stored back into the list, for example by InitRecordNo.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                //そのままだとhasharray構造のため、データテーブルに変換して扱う
                this.RedeliverApplDataTable = ConvertUtil.ConvertArrayHashDataTable(this.RedeliverApplGTBA0201.AryRedeliverApplList);
                //データが無い場合は、ヘッダだけでも作ってしまう。
                if (this.RedeliverApplDataTable.Rows.Count.Equals(0))
                {
                    // When there are no rows, this fixed column set is added so that AddDataRow,
                    // which writes to every one of these names, finds each column. Writing to a
                    // column name the table lacks throws ArgumentException.
                    this.RedeliverApplDataTable.Columns.Add("NO", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("CHASSISNO", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("USEPOSITIONBASES", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("CARNO", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("PLATEPLACENAME", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("GROUPNO", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("KANACHAR", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("SERIALSPECNO", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("PTYPE", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("PLATEINPOSIDIV", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("PKIND", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("PLATESIZE", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("REASON", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("OWNERCODE", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("OWNERNAME", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("OWNERZIP", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("OWNERADDR", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("USERNAME", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("USERZIP", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("USERADDR", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("APPLIER_NAME", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("APPLIER_TEL", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("MAIL_ADDRESS", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("CONTRIBUTION", typeof(string));
                    
                    //以下BA_追加
                    this.RedeliverApplDataTable.Columns.Add("APPL_KIND_DIV", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("CONTRIBUTION_CERTIFICATE_NO", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("CONTRIBUTION_NAME", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("CONTRIBUTION_ADDR", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("CONTRIBUTION_ZIP", typeof(string));
                    this.RedeliverApplDataTable.Columns.Add("CONTRIBUTION_GROUP_DIV", typeof(string));

                    // DEALERCD is the field that InitRecordNo fills with the dealer code it
                    // receives when it rebuilds the list.
                    this.RedeliverApplDataTable.Columns.Add("DEALERCD", typeof(string));
                }

                // AcceptChanges marks every current row Unchanged, so the table reports no pending
                // edits after the conversion.
                this.RedeliverApplDataTable.AcceptChanges();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// データテーブルにデータを追加する
        /// </summary>
        /// <param name="dh">追加する行データ</param>
        internal void AddDataRow(Hashtable dh) 
        {
            try 
            {
                // NewRow builds a row with this table's columns but does not attach it; Rows.Add
                // below does that. Each column is copied from the hashtable key of the same name,
                // a key the hashtable lacks reads as null, and extra keys are ignored.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                //データテーブルに車体番号ごとに新しい行を作成
                DataRow row = this.RedeliverApplDataTable.NewRow();
                //ハッシュテーブルから各データをデータテーブルの各列に格納していく。

                //0-連番
                row["NO"] = dh["NO"];
                //2-車両種別
                row["PTYPE"] = dh["PTYPE"];
                //3-取付位置区分
                row["PLATEINPOSIDIV"] = dh["PLATEINPOSIDIV"];
                //4-車種区分
                row["PKIND"] = dh["PKIND"];
                //5-車体寸法（ナンバー表示用）
                row["PLATESIZE"] = dh["PLATESIZE"];
                //6-車台番号
                row["CHASSISNO"] = dh["CHASSISNO"];
                //7-用途
                row["USEPOSITIONBASES"] = dh["USEPOSITIONBASES"];
                //8-登録番号
                row["CARNO"] = dh["CARNO"];
                //9-（ナンバー）登録申請受付場所
                row["PLATEPLACENAME"] = dh["PLATEPLACENAME"];
                //10-図柄番号
                row["GROUPNO"] = dh["GROUPNO"];
                //11-図柄記号
                row["KANACHAR"] = dh["KANACHAR"];
                //12-一連指定番号
                row["SERIALSPECNO"] = dh["SERIALSPECNO"];
                //13-再交付事由
                row["REASON"] = dh["REASON"];
                //14-使用者コード
                row["OWNERCODE"] = dh["OWNERCODE"];
                //15-使用者名
                row["OWNERNAME"] = dh["OWNERNAME"];
                //16-使用者郵便番号
                row["OWNERZIP"] = dh["OWNERZIP"];
                //17-使用者住所
                row["OWNERADDR"] = dh["OWNERADDR"];
                //18-使用者
                row["USERNAME"] = dh["USERNAME"];
                //19-使用者郵便番号
                row["USERZIP"] = dh["USERZIP"];
                //20-使用者住所
                row["USERADDR"] = dh["USERADDR"];
                //21-申請者名
                row["APPLIER_NAME"] = dh["APPLIER_NAME"];
                //22-申請者電話番号
                row["APPLIER_TEL"] = dh["APPLIER_TEL"];
                //23-メールアドレス
                row["MAIL_ADDRESS"] = dh["MAIL_ADDRESS"];
                //24-所属団体
                row["CONTRIBUTION"] = dh["CONTRIBUTION"];
                //25-申請区分
                row["APPL_KIND_DIV"] = dh["APPL_KIND_DIV"];
                //26-連合団体証明書番号
                row["CONTRIBUTION_CERTIFICATE_NO"] = dh["CONTRIBUTION_CERTIFICATE_NO"];
                //27-連合団体名
                row["CONTRIBUTION_NAME"] = dh["CONTRIBUTION_NAME"];
                //28-連合団体住所
                row["CONTRIBUTION_ADDR"] = dh["CONTRIBUTION_ADDR"];
                //29-連合団体郵便番号
                row["CONTRIBUTION_ZIP"] = dh["CONTRIBUTION_ZIP"];
                //30-ナンバー交換申請理由：連合団体
                row["CONTRIBUTION_GROUP_DIV"] = dh["CONTRIBUTION_GROUP_DIV"];

                // Copied like the other fields. InitRecordNo later overwrites this key in the list
                // with the dealer code passed to it.
                row["DEALERCD"] = dh["DEALERCD"];

                //次に、行を追加・反映させる
                this.RedeliverApplDataTable.Rows.Add(row);
                // Calling AcceptChanges right after Add leaves the new row Unchanged rather than
                // Added, so GetChanges on this table will not report it.
                this.RedeliverApplDataTable.AcceptChanges();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }


        /// <summary>
        /// csvファイル出力処理
        /// </summary>
        /// <param name="strDealerCode">ディーラーコード</param>
        internal void WriteCSVFile(string strDealerCode) 
        {
            // Both are declared outside the try block so that the finally block can release them
            // on every path, including the early return on cancel.
            ArrayList arrCSVOut = null;
            // The names are built before the dialog opens. tmpcsvName is the FBAB0203 name
            // constant, an underscore, the current time formatted yyyyMMdd_HHmmss and the CSV
            // extension. outputName is that name with the CSV extension replaced by the encrypted
            // one. csvFile starts as outputName in the startup folder and is replaced by the
            // dialog's path before anything is written.
            SaveFileDialog sfd = null;

            //暗号化される前のファイル名
            string tmpcsvName = Const.C_TEMP_FBAB0203_NAME + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + Const.C_EXTENSION_CSV;
            //これが暗号化されて最終的には出力される形になる。
            string outputName = tmpcsvName.Replace(Const.C_EXTENSION_CSV, Const.C_EXTENSION_ENC);
            //一時ファイルと一緒の場所
            string outputFile = Application.StartupPath;
            //出力先が指定されていない場合は、上で決めた箇所に出力する。が、指定されている場合は上書く。
            string csvFile = outputFile + @"\" + outputName;

            //連番のカウント
            int intCount = 0;
            //カウントは１から始める。(見た目。表示できる形にしている)
            try 
            {
                //CSVファイル格納先（奇峰システムで指定できるように）
                sfd = new SaveFileDialog();
                DialogResult returnFile = DialogResult.None;

                // The filter and the default name steer the user toward the encrypted extension.
                // AddExtension appends that extension when the typed name has none.
                sfd.Filter = "encファイル(*.enc)|*.enc";
                //セーブファイルのデフォルトの名前。outputNameで必ず表示される。
                sfd.FileName = outputName;
                //拡張子を自動的に付加する
                sfd.AddExtension = true;
                //存在するパスかどうかをするチェックする
                sfd.CheckPathExists = true;
                //存在するファイルかどうかをチェックしない
                sfd.CheckFileExists = false;
                //新しいファイルを作成するとき確認を表示しない
                sfd.CreatePrompt = false;
                //上書きするメッセージ表示
                sfd.OverwritePrompt = true;

                // ShowDialog blocks until the user closes the dialog, and nothing is written
                // before it returns.
                returnFile = sfd.ShowDialog();

                //キャンセルを押したときは処理を中断する。
                if (!returnFile.Equals(DialogResult.OK)) 
                {
                    // Returning here still runs the finally block, which disposes the dialog and
                    // logs the end. No files exist yet that would need cleanup.
                    return;
                }

                //ファイルパスを指定ファイルパスにする
                csvFile = sfd.FileName;

                //保存先のCSVファイルが重複しないように配慮
                if (File.Exists(outputFile + @"\" + tmpcsvName)) 
                {
                    // The temporary CSV goes to the work directory only when a file with the same
                    // timestamped name already exists in the startup folder. In that case
                    // ApplFileWrite writes elsewhere and the existing file is left as it is.
                    if (!Directory.Exists(Application.StartupPath + Const.C_WORK_FILEDIRECTORY)) 
                    {
                        Directory.CreateDirectory(Application.StartupPath + Const.C_WORK_FILEDIRECTORY);
                    }

                    //同じ名前のファイルが存在している場合は一時ファイルとして一時的に別の場所へ移動する。
                    //tmpディレクトリのチェックを行う。
                    outputFile = Application.StartupPath + Const.C_WORK_FILEDIRECTORY;
                }

                //DataTableをArraylistに変換
                arrCSVOut = ConvertUtil.ConvertDataTableArrayHash(this.RedeliverApplDataTable);

                //念のためもう一回
                intCount = 1;
                // NO is rewritten on the exported hashtables in table order, so rows numbered 5, 2
                // and 9 are exported as 1, 2 and 3. This renumbering runs even when InitRecordNo
                // has already numbered the rows.
                foreach (Hashtable dh in arrCSVOut) 
                {
                    dh["NO"] = intCount.ToString();
                    intCount++;
                }

                //一時ファイル作成保存ファイル作成
                TempFileOutput tempFileOutput = new TempFileOutput();
                // ApplFileWrite receives the directory and the file name separately, and the
                // dealer code is passed on unchanged. The encryption and cleanup below rebuild the
                // full path from outputFile and tmpcsvName, so both must name the same file that
                // is written here.
                tempFileOutput.ApplFileWrite(arrCSVOut, outputFile, tmpcsvName, strDealerCode);

                //暗号化
                if (!CryptoUtil.EncryptAesEcb("YOUR_16_BYTE_KEY", outputFile + @"\" + tmpcsvName, csvFile)) 
                {
                    //暗号化に失敗したら失敗したと伝える
                    MsgUtil.MsgSelect("ML003E", "一時保存ファイル作成");
                }

                //ファイルが存在する場合、ファイルを削除する
                if (File.Exists(outputFile + @"\" + tmpcsvName)) 
                {
                    // The plaintext temporary CSV is deleted here whether or not encryption
                    // succeeded. A false result from EncryptAesEcb only shows message ML003E; it
                    // does not stop the method or raise an exception.
                    File.Delete(outputFile + @"\" + tmpcsvName);
                }
                //tmpディレクトリ削除。空であればtmpディレクトリを削除
                if (Directory.Exists(Application.StartupPath + Const.C_WORK_FILEDIRECTORY)) 
                {
                    // Passing true deletes the work directory together with everything inside it,
                    // whether or not this call created it or put the temporary file there.
                    Directory.Delete(Application.StartupPath + Const.C_WORK_FILEDIRECTORY, true);
                }
            }
            catch (IOException ex)
            {
                // Both catch blocks try to remove the temporary CSV, the output path in csvFile
                // and the work directory, so a failed export does not keep its plaintext or
                // encrypted output at those paths.
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);

                //ファイルが存在する場合、ファイルを削除する
                if (File.Exists(outputFile + @"\" + tmpcsvName)) 
                {
                    File.Delete(outputFile + @"\" + tmpcsvName);
                }
                //ファイルが存在する場合、ファイルを削除する
                if (File.Exists(csvFile))
                {
                    // Once the user has confirmed, csvFile holds the path chosen in the dialog. If
                    // the exception came before that point, it still holds the default name in the
                    // startup folder.
                    File.Delete(csvFile);
                }
                //tmpディレクトリ削除。空であればtmpディレクトリを削除
                if (Directory.Exists(Application.StartupPath + Const.C_WORK_FILEDIRECTORY)) 
                {
                    Directory.Delete(Application.StartupPath + Const.C_WORK_FILEDIRECTORY, true);
                }
                //呼出し元にスローする
                throw ex;
            }
            catch (Exception ex) 
            {
                // Exceptions other than IOException get the same cleanup as the IOException
                // branch; only the type being caught differs.
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                //ファイルが存在する場合、ファイルを削除する
                if (File.Exists(outputFile + @"\" + tmpcsvName)) 
                {
                    File.Delete(outputFile + @"\" + tmpcsvName);
                }
                //ファイルが存在する場合、ファイルを削除する
                if (File.Exists(csvFile)) 
                {
                    File.Delete(csvFile);
                }
                //tmpディレクトリ削除。空であればtmpディレクトリを削除
                if (Directory.Exists(Application.StartupPath + Const.C_WORK_FILEDIRECTORY)) 
                {
                    Directory.Delete(Application.StartupPath + Const.C_WORK_FILEDIRECTORY, true);
                }
                //呼出し元にスローする
                throw ex;
            }
            finally 
            {
                arrCSVOut = null;
                if (sfd != null)
                {
                    // The dialog is disposed on every path: success, cancel and failure.
                    sfd.Dispose();
                }
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 一覧データにディーラーコードと通し番号をセット
        /// </summary>
        /// <param name="strDealerCd">ディーラーコード</param>
        public void InitRecordNo(string strDealerCd) 
        {
            // Numbering starts at 1, so the first row shows as 1.
            int recordNo = 1;
            ArrayList tmpArrayList = null;
            try 
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                // Rows are read from RedeliverApplDataTable, which must already exist, so this
                // method has to follow ConvertGridData or an assignment of the table.
                tmpArrayList = ConvertUtil.ConvertDataTableArrayHash(this.RedeliverApplDataTable);
                foreach (Hashtable dh in tmpArrayList) 
                {
                    // Each row gets its position as NO and the given dealer code: three rows get
                    // 1, 2 and 3 with the same DEALERCD. The values go into these hashtables; this
                    // method does not write them into any table row.
                    dh["NO"] = recordNo.ToString();
                    dh["DEALERCD"] = strDealerCd;
                    recordNo++;
                }

                //一覧データ変数の再初期化
                this.RedeliverApplGTBA0201.AryRedeliverApplList.Clear();
                // The numbered list becomes the context's list, which ConvertGridData reads on its
                // next call, so that conversion carries these numbers and the dealer code into the
                // table.
                this.RedeliverApplGTBA0201.AryRedeliverApplList = (ArrayList)tmpArrayList.Clone();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                tmpArrayList = null;
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }
    }
}
