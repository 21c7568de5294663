/*
 * Writes one value into a field of a print form by assigning the field's Value property directly,
 * with no conversion or formatting done here.
 */
using Hos.CnDraw;
using Hos.CnDraw.Object;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
    public partial class PrintUtil
    {
        /// <summary>
        /// FIELDに値を設定する
        /// </summary>
        /// <param name="cnForm">印刷form</param>
        /// <param name="field">FIELD</param>
        /// <param name="data">設定値</param>
        private static void SetFieldData(CnForm cnForm, IField field, object data)
        {
            field.Value = data;
        }
    }
}
