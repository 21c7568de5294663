using System;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
	/// <summary>
	/// 印刷什器定義データoperations for PageData.
	/// </summary>
	[Serializable]
	public class PageData
	{
		/// <summary>
		/// Describes one printed page: the form file name without ".cfx" and its fields, with
		/// SHEET_ID placed first by PutPageData.
		/// </summary>
		private string cnFormName;
		private KeyValue[] param;

		/// <summary>
		/// 印刷什器定義データ
		/// </summary>
		public PageData() {}

		/// <summary>
		/// 印刷什器定義データ
		/// </summary>
		/// <param name="cnFormName"></param>
		/// <param name="param"></param>
		public PageData(string cnFormName, KeyValue[] param)
		{
			this.cnFormName = cnFormName;
			this.param = param;
		}

		/// <summary>
		/// Property CnFormName
		/// </summary>
		/// <value></value>
		public string CnFormName
		{
			get { return cnFormName; }
			set { cnFormName = value; }
		}

		/// <summary>
		/// Property Param
		/// </summary>
		/// <value></value>
		public KeyValue[] Param
		{
			get { return param; }
			set { param = value; }
		}
	}
}
