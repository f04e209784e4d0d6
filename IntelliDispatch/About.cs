/*
 * Builds a small fixed-size About dialog entirely in code. It holds a centred label with the
 * program name and assembly version, and an OK button that closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IntelliDispatch
{
    public class About : Form
    {
        public About()
        {
            Label label = new Label();
            label.Text = "IntelliDispatch\r\nVersion " + typeof(About).Assembly.GetName().Version;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Location = new Point(10, 10);
            label.Size = new Size(260, 60);
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(100, 80);
            this.Controls.Add(label);
            this.Controls.Add(ok);
            this.AcceptButton = ok;
            this.ClientSize = new Size(280, 115);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About IntelliDispatch";
        }
    }
}
