namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
	/// <summary>
	/// Description for PTBA0101.
	/// </summary>
	public class PTBA0101
	{
		/// <summary>
		/// ITEM FORMID
		/// </summary>
		public const string ITEM_SHEET_ID = "SHEET_ID";

        /// <summary>
        /// ITEM PLATENO
        /// </summary>
        public const string ITEM_PLATENO = "PLATENO";

		/// <summary>
		/// ITEM APPL_KIND_DIV
		/// </summary>
		public const string ITEM_APPLY_KIND_DIV = "APPL_KIND_DIV";

		/// <summary>
		/// ITEM PTYPE_DIV
		/// </summary>
		public const string ITEM_PTYPE_DIV	= "PTYPE_DIV";

		/// <summary>
		/// ITEM PLATE_INSTPOSI_DIV
		/// </summary>
		public const string ITEM_PLATE_INSTPOSI_DIV = "PLATE_INSTPOSI_DIV";

		/// <summary>
		/// ITEM PSIZE_DIV
		/// </summary>
		public const string ITEM_PSIZE_DIV = "PSIZE_DIV";

		/// <summary>
		/// ITEM PKIND_DIV
		/// </summary>
		public const string ITEM_PKIND_DIV = "PKIND_DIV";

		/// <summary>
		/// ITEM CHASSIS_NO
		/// </summary>
		public const string ITEM_CHASSIS_NO = "CHASSIS_NO";

		/// <summary>
		/// ITEM EXCUSE
		/// </summary>
		public const string ITEM_EXCUSE = "EXCUSE";

		/// <summary>
		/// ITEM CONTRIBUTION
		/// </summary>
		public const string ITEM_CONTRIBUTION = "CONTRIBUTION";

		/// <summary>
		/// ITEM OWNER_NAME
		/// </summary>
		public const string ITEM_OWNER_NAME			= "OWNER_NAME";

		/// <summary>
		/// ITEM OWNER_ADDR
		/// </summary>
		public const string ITEM_OWNER_ADDR			= "OWNER_ADDR";

		/// <summary>
		/// ITEM OWNER_CD
		/// </summary>
		public const string ITEM_OWNER_CD			= "OWNER_CD";

		/// <summary>
		/// ITEM USER_NAME
		/// </summary>
		public const string ITEM_USER_NAME			= "USER_NAME";

		/// <summary>
		/// ITEM USER_ADDR
		/// </summary>
		public const string ITEM_USER_ADDR			= "USER_ADDR";
        
        /// <summary>
        /// ITEM APPLIER_NAME
        /// </summary>
        public const string ITEM_APPLIER_NAME = "APPLIER_NAME";

        /// <summary>
        /// ITEM APPLIER_TEL
        /// </summary>
        public const string ITEM_APPLIER_TEL = "APPLIER_TEL";

        /// <summary>
        /// ITEM MAIL_ADDRESS
        /// </summary>
        public const string ITEM_MAIL_ADDRESS = "MAIL_ADDRESS";

		/// <summary>
		/// ITEM QR_CODE
		/// </summary>
		public const string ITEM_QR_CODE			= "QR_CODE";
		/// <summary>
        /// ITEM QR_CODE2
        /// </summary>
        public const string ITEM_QR_CODE2 = "QR_CODE2";

        /// <summary>
        /// ITEM OWNER_ZIP
        /// </summary>
        public const string ITEM_OWNER_ZIP = "OWNER_ZIP";

        /// <summary>
        /// ITEM USER_ZIP
        /// </summary>
        public const string ITEM_USER_ZIP = "USER_ZIP";

		/// <summary>
		/// ITEM CONTRIBUTION_NAME
		/// </summary>
		public const string ITEM_CONTRIBUTION_NAME	= "CONTRIBUTION_NAME";

		/// <summary>
		/// ITEM CONTRIBUTION_ADDR
		/// </summary>
		public const string ITEM_CONTRIBUTION_ADDR	= "CONTRIBUTION_ADDR";

		/// <summary>
        /// ITEM CONTRIBUTION_ZIP
        /// </summary>
        public const string ITEM_CONTRIBUTION_ZIP = "CONTRIBUTION_ZIP";

        /// <summary>
        /// ITEM CONTRIBUTION_CERTIFICATE_NO
        /// </summary>
        public const string ITEM_CONTRIBUTION_NO = "CONTRIBUTION_CERTIFICATE_NO";

		/// <summary>
        /// ITEM CONTRIBUTION_GROUP_DIV
        /// </summary>
        public const string ITEM_CONTRIBUTION_GROUP_DIV = "CONTRIBUTION_GROUP_DIV";

		/// <summary>
		/// ITEM USE_POSITION_BASES
		/// </summary>
		public const string ITEM_USE_POSITION_BASES	= "USE_POSITION_BASES";

		/// <summary>
		/// ITEM DEALER_CD
		/// </summary>
		public const string ITEM_USE_DEALER_CD		= "DEALER_CD";
	}
}
