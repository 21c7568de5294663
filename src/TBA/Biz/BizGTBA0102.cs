/*
 * Business logic for the settings screen: writeConfigIni has ConfigFileUtil_B write the
 * configuration file and logs the method's start and end around that call. ScreenInit has an empty
 * body.
 */
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Common;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using System;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.VisualBasic.CompilerServices;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Biz
{
	/// <summary>
	/// 設定画面クラス
	/// </summary>
	public class BizGTBA0102
	{
		#region 画面制御

		/// <summary>
		/// 画面精度
		/// </summary>
		internal void ScreenInit()
		{
		}

		#endregion


		#region 設定ファイル

		/// <summary>
		/// configファイル作成
		/// </summary>
		internal void writeConfigIni()
		{
			// Both catch blocks log the exception message under this class and method name and
			// then throw it again, and the finally block logs MethodEnd whether the write
			// succeeded or failed.
			try
			{
				// ログ出力
				Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

				// A new ConfigFileUtil_B is made on each call, and writeConfigFile decides what is
				// written and where.
				ConfigFileUtil_B configFileUtil = new ConfigFileUtil_B();
				configFileUtil.writeConfigFile();
			}
			catch (System.IO.IOException ex)
			{
				//Error=ログ出力
				Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
				// After logging, the IO error goes on to the caller, so the screen code calling
				// this method must handle it.
				throw ex;
			}
			catch (System.Exception ex)
			{
				//Error=ログ出力
				Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
				// Any other exception is logged and passed on in the same way.
				throw ex;
			}
			finally
			{
				// ログ出力
				Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
			}

		}

		#endregion


	}
}
