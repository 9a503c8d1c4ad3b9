/*
 * Scanning a barcode into the text box and pressing Enter fetches the barcode over HTTP from the
 * configured host and shows the reply, or a fallback message, in the label.
 */
using System.Windows.Forms;

namespace MellaTec
{
    public class MainWindow : Form
    {
        public MainWindow()
        {
            var scan = new TextBox { Dock = Program.Settings.Orientation == 0 ? DockStyle.Top : DockStyle.Left };
            var answer = new Label { Dock = DockStyle.Fill };
            // The answer label is added first so it sits at the front of the z-order and is docked
            // last, so Fill takes only the space the scan box leaves.
            Controls.AddRange(new Control[] { answer, scan });
            scan.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    answer.Text = Check(scan.Text);
                    scan.Clear();
                }
            };
        }
        internal static string Check(string barcode)
        {
            try
            {
                return new System.Net.WebClient().DownloadString("http://" + Program.Settings.IpAddress + "/" + barcode);
            }
            catch
            {
                return "Not found";
            }
        }
    }
}
