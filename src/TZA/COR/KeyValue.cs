using System;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
	/// <summary>
	/// キーバリューoperations for KeyValue.
	/// </summary>
	[Serializable]
	public class KeyValue
	{
		/// <summary>
		/// Both fields start as empty strings, but the two-argument constructor and the setters
		/// accept null.
		/// </summary>
		private string	key = "";
		private string	value = "";

		/// <summary>
		/// KeyValue
		/// </summary>
		public KeyValue() {}

		/// <summary>
		/// KeyValue
		/// </summary>
		/// <param name="key"></param>
		/// <param name="value"></param>
		public KeyValue(string key, string value)
		{
			this.key = key;
			this.value = value;
		}

		/// <summary>
		/// Property Key
		/// </summary>
		/// <value></value>
		public string Key
		{
			get { return key; }
			set { key = value; }
		}

		/// <summary>
		/// Property Value
		/// </summary>
		/// <value></value>
		public string Value
		{
			get { return value; }
			set { this.value = value; }
		}
	}
}
