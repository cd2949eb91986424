/*
 * Part of frmUser: two button handlers that each select one radio button and tick a fixed set of
 * checkboxes, plus the form's disposal of its component container.
 */
using System;
using System.Windows.Forms;

namespace PRIRINO
{
    public partial class frmUser : Form
    {
        private void button7_Click(object sender, EventArgs e)
        {
            // Only sets states to true and clears nothing, so other controls keep their current
            // values.
            rdNewTrue.Checked = true;
            chk7_1.Checked = true;
            chk7_1_1.Checked = true;
            chk7_1_2.Checked = true;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            rdLoanTrue.Checked = true;
            chk8_1.Checked = true;
            chk8_2.Checked = true;
            chk8_3.Checked = true;
            chk8_4.Checked = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose components container was never created; managed
            // parts are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
