using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZenbeNor.Controls;

namespace RalsaLix
{
    /// <summary>
    /// Renders the card for one mail to a JPEG. The mail window's worker calls it on the UI
    /// thread once per recipient; the picture is drawn by the mail window's CreateImage with the
    /// sides, series option, path and resolution handed in here.
    /// </summary>
    public class CreateFile
    {
        public DialogResult ExportImgae(DataTable mainTable, List<UserControl2> mainlist, string recipient, string fileNameCard, bool back, bool front, bool left, bool right, bool enableDataSet, string imagePath, int dpiIndex)
        {
            RalsaLix.Mail.Mail mail = RalsaLix.Mail.Mail._mail;
            if (mail == null)
            {
                return DialogResult.Cancel;
            }
            // The row of the batch series is the recipient's place in the To list, so the n-th
            // recipient gets the card filled with the n-th value.
            int row = 0;
            string[] recipients = mail.txtTo.Text.Replace("\n", "").Replace("\r", "").Split(',');
            for (int i = 0; i < recipients.Length; i++)
            {
                if (recipients[i] == recipient)
                {
                    row = i;
                    break;
                }
            }
            float dpi = (dpiIndex >= 0 && dpiIndex < Email_DataSet.DpiValues.Length) ? Email_DataSet.DpiValues[dpiIndex] : mail.DPI;
            return mail.CreateImage(row, back, front, left, right, enableDataSet, imagePath, dpi);
        }
    }
}
