using System;
using System.Windows.Forms;

namespace Obrefen.EIPDDK.WebServiceUis
{
    /// <summary>
    /// Shows a fault of a device web service with its subcode and detail.
    /// </summary>
    public class EipException
    {
        public static void Show(string Message, string SubCode, string Detail, string Caption)
        {
            MessageBox.Show(Message + Environment.NewLine + Environment.NewLine +
                            "Subcode: " + SubCode + Environment.NewLine +
                            "Detail: " + Detail, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
