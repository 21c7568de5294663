/*
 * Saves and loads the static settings fields of ClsAplSet as a file of lines written as
 * name=value. Line i of the file belongs to the ClsAplSet field named after AplSetEnum member i,
 * which is found by reflection, so reading and writing share one mapping and the lines follow the
 * enum order. Both methods log the error and rethrow it to the caller.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Common
{
    /// <summary>
    /// 設定ファイル（config.ini）の読み書き
    /// </summary>
    public class ConfigFileUtil_B
    {
        /// <summary>
        /// 設定ファイルのパス
        /// </summary>
        private static string ConfigFilePath
        {
            // Built from the startup directory on each access, so the file is found there whatever
            // the working directory is.
            get { return Path.Combine(Application.StartupPath, Const.CONFIGFILE_NAME); }
        }

        /// <summary>
        /// 設定値の項目（AplSetEnumの順番の項目）
        /// </summary>
        /// <param name="index">順番</param>
        /// <returns>ClsAplSetの項目</returns>
        private static FieldInfo SettingField(int index)
        {
            // Looks up the field whose name matches the enum member's name. If no field has that
            // name, null is returned and the caller's SetValue or GetValue throws.
            return typeof(ClsAplSet).GetField(((AplSetEnum)index).ToString());
        }

        /// <summary>
        /// 設定ファイルを読み込み、ClsAplSetに設定する（ファイルが無い、または行数が足りない場合は何もしない）
        /// </summary>
        public void readConfigFile()
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                if (!File.Exists(ConfigFilePath))
                {
                    // With no file, the current ClsAplSet values stay as they are.
                    return;
                }
                string[] lines = File.ReadAllLines(ConfigFilePath, Encoding.UTF8);
                if (lines.Length < Const.CONFIGFILE_LENGTH)
                {
                    // A file with too few lines is ignored whole, so no field is set partly. Lines
                    // past the expected count are never read.
                    return;
                }
                for (int i = 0; i < Const.CONFIGFILE_LENGTH; i++)
                {
                    // Takes the text after the first '=': "a=b=c" gives "b=c". A line with no '='
                    // gives the whole line, because IndexOf returns -1 and -1 + 1 is 0.
                    SettingField(i).SetValue(null, lines[i].Substring(lines[i].IndexOf('=') + 1));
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
        /// ClsAplSetの値を設定ファイルに書き込む（1行に「項目名=値」）
        /// </summary>
        public void writeConfigFile()
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                string[] lines = new string[Const.CONFIGFILE_LENGTH];
                for (int i = 0; i < Const.CONFIGFILE_LENGTH; i++)
                {
                    // A null field value is joined as empty text, so the line ends at '='.
                    lines[i] = ((AplSetEnum)i).ToString() + "=" + SettingField(i).GetValue(null);
                }
                // Replaces the whole file with the freshly built lines.
                File.WriteAllLines(ConfigFilePath, lines, Encoding.UTF8);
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
    }
}
