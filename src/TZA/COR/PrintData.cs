using Hos.CnDraw;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
	/// <summary>
	/// 印刷データoperations for PrintData.
	/// </summary>
	internal class PrintData
	{
		/// <summary>
		/// Pairs a form opened in Print with the page data that fills it; read-only after
		/// construction; Print closes the form.
		/// </summary>
		CnForm	cnForm;
		PageData	pageData;

		/// <summary>
		/// 印刷データoperations for PrintData.
		/// </summary>
		/// <param name="cnForm"></param>
		/// <param name="pageData"></param>
		public PrintData(CnForm cnForm, PageData pageData)
		{
			this.cnForm = cnForm;
			this.pageData = pageData;
		}

		/// <summary>
		/// Property CnForm
		/// </summary>
		/// <value></value>
		public CnForm CnForm
		{
			get { return cnForm; }
		}

		/// <summary>
		/// Property PageData
		/// </summary>
		/// <value></value>
		public PageData PageData
		{
			get { return pageData; }
		}
	}
}
