namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
	/// <summary>
	/// Description for PrintConst.
	/// </summary>
	public class PrintConst
	{
		/// <summary>
		/// PRINT FORM FOLDER PATH
		/// </summary>
		public const string C_PATH_PRINTFORM = @"\cor\";

		/// <summary>
		/// QUEUE PATH
		/// </summary>
		public const string C_PATH_QUEUE = @"\queue\";

		/// <summary>
		/// SHEET_ID PABA0101
		/// </summary>
		public const string SHEET_ID_APPL = "PABA0101";

		/// <summary>
		///  Delimiter/SPLIT
		/// </summary>
		public const string DELIMITER_SLASH			= "/";
	}
}
