/*
 * Asks one question and returns one typed answer. Title, Question and Answer read and write the
 * caption, label and text box directly, so the caller sets them before ShowDialog and reads Answer
 * after OK.
 */
using System;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmEnterOneStringData : Form
    {
        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string Question
        {
            get { return lblQuestion.Text; }
            set { lblQuestion.Text = value; }
        }

        public string Answer
        {
            get { return txtAnswer.Text; }
            set { txtAnswer.Text = value; }
        }

        /// <summary>
        /// The characters the answer box accepts, typed or pasted.
        /// </summary>
        public InputType InputDataType
        {
            get { return txtAnswer.AllowedChars; }
            set { txtAnswer.AllowedChars = value; }
        }

        public frmEnterOneStringData()
        {
            InitializeComponent();
        }

        private void frmEnterOneStringData_Load(object sender, EventArgs e)
        {
            // Focusing the box and selecting any preset answer lets the first keystroke replace
            // it.
            this.ActiveControl = txtAnswer;
            txtAnswer.SelectAll();
        }
    }
}
