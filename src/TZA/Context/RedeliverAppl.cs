/*
 * Holds the application records in an untyped ArrayList for other code to share.
 */
using System.Collections;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Context
{
    /// <summary>
    /// 申込書データ関連
    /// </summary>
    public class RedeliverAppl
    {
        #region "コンテキスト情報定義"
        /// <summary>
        /// コンテキストデータセット
        /// </summary>
        private ArrayList m_aryRedeliverApplList;

		/// <summary>
		/// Property ArrayList
		/// </summary>
		/// <value></value>
		public ArrayList AryRedeliverApplList
		{
			// Returns the stored list itself, so changes a caller makes are seen by every other
			// holder.
			get{ return m_aryRedeliverApplList; }
			set{ m_aryRedeliverApplList = value; }
		}
		#endregion
	}
}
