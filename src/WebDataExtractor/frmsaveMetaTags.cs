/*
 * Collects export settings in a dialog: a target file path that starts as a timestamped default
 * and is changed by the browse button or the format choice, plus scope and delimiter buttons left
 * public for the caller to read. Save and Cancel only record the choice in the static Ok_Value and
 * close, so the caller shows the form, then reads Ok_Value and the public controls after it
 * closes.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace WebDataExtractor
{
    /// <summary>
    /// Summary description for SaveMetaTags.
    /// </summary>
    public partial class frmsaveMetaTags : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so the outcome outlives the form: true after Save, false after Cancel, and false
        /// before either has been pressed.
        /// </summary>
        public static bool Ok_Value;
        /// <summary>
        /// The default path built at load time; the browse dialog always reopens on this value
        /// rather than on the current text box contents.
        /// </summary>
        string MselectedPath = "";
        public frmsaveMetaTags()
        {


            InitializeComponent();

        }


        private void frmsaveMetaTags_Load(object sender, System.EventArgs e)
        {
            string time = DateTime.Now.ToLongTimeString();
            time = time.Replace(':', '_');
            time = time.Replace("PM", "").Trim();
            time = time.Replace("AM", "").Trim();
            // GetDirectoryName of the startup path yields its parent folder, so the default file
            // sits one level above the executable's folder. Example: a long time of "3:45:10 PM"
            // becomes "3_45_10", giving "Metatags_3_45_10.txt".
            MselectedPath = Path.GetDirectoryName(Application.StartupPath) + "\\Metatags_" + time + ".txt";
            txtFilename_Metatag.Text = MselectedPath;
        }

        private void btnSavefolder_Click(object sender, System.EventArgs e)
        {
            try
            {

                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                saveFileDialog1.InitialDirectory = Application.StartupPath;
                saveFileDialog1.Filter = " File Format(*.CSV,*.txt,*.html,*.xls,*.doc)|*.CSV;*.txt;*.html;*.xls;*.doc | All Files(*.*)|*.*";

                saveFileDialog1.FileName = MselectedPath;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtFilename_Metatag.Text = saveFileDialog1.FileName.ToString();
                }
            }
            catch (ArgumentException argEx)
            {
                MessageBox.Show(argEx.Message.ToString());
            }
        }

        private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
        {
            // The file name's extension is swapped, or added when it has none, so
            // "…\Metatags_3_45_10.txt" becomes "…\Metatags_3_45_10.CSV"; the handler runs on both
            // checking and unchecking.
            txtFilename_Metatag.Text = System.IO.Path.ChangeExtension(txtFilename_Metatag.Text, ".CSV");
        }

        private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
        {
            txtFilename_Metatag.Text = System.IO.Path.ChangeExtension(txtFilename_Metatag.Text, ".txt");
        }

        private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
        {

            txtFilename_Metatag.Text = System.IO.Path.ChangeExtension(txtFilename_Metatag.Text, ".html");
        }

        private void radioButton6_CheckedChanged(object sender, System.EventArgs e)
        {
            txtFilename_Metatag.Text = System.IO.Path.ChangeExtension(txtFilename_Metatag.Text, ".xls");
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            Ok_Value = false;
            this.Close();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {

            Ok_Value = true;
            this.Close();
        }

        /// <summary>
        /// The Doc or RTF choice writes an ".rtf" extension.
        /// </summary>
        private void rdbtn_saveMetatags_Doc_CheckedChanged(object sender, EventArgs e)
        {
            txtFilename_Metatag.Text = System.IO.Path.ChangeExtension(txtFilename_Metatag.Text, ".rtf");
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
           
        }
    }
}
