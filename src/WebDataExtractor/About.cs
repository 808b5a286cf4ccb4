/*
 * Shows the program's name and version, as the assembly gives them, with an OK button.
 */
using System.Windows.Forms;

namespace WebDataExtractor
{
    public class About : Form
    {
        private Label lblProduct;
        private Button btnOK;

        public About()
        {
            lblProduct = new Label();
            btnOK = new Button();
            lblProduct.Location = new System.Drawing.Point(12, 12);
            lblProduct.Size = new System.Drawing.Size(260, 40);
            lblProduct.Text = Application.ProductName + "\r\nVersion " + typeof(About).Assembly.GetName().Version;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(197, 60);
            btnOK.Text = "OK";
            AcceptButton = btnOK;
            ClientSize = new System.Drawing.Size(284, 95);
            Controls.Add(lblProduct);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = "About " + Application.ProductName;
        }
    }
}
