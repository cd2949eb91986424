/*
 * Event handlers for a payment-receipt form: they add up a student's registered credits and fee
 * amounts, show the total in figures and Thai words, and compare it with a fund amount to fill the
 * debit/credit boxes. button1_Click is the central recalculation; the fine radio buttons, the
 * fine-setting button and the code lookup in textBox15 all feed it or reset state before it. The
 * fine amount is kept in fine.txt under the startup folder: button5 writes it and radioButton2
 * reads it back into textBox14. Shared state includes strRegCode, iAccNo, dBalaceTotal and the
 * CalSumCredit_t/CalSumCredit_p products.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using PRIRINO.Class;
using System.IO;
namespace PRIRINO.FINANCE
{
	public partial class frmRegisterFinanFund3 : Form
	{
		/// <summary>
		/// No-fine mode puts 0 in the fine box before recalculating, so textBox14 never holds an
		/// empty string when button1_Click converts it.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			this.textBox14.Text = "0";
			this.button1_Click(sender, e);
		}

		/// <summary>
		/// Fine mode loads the stored fine from the first line of fine.txt; if the file is absent,
		/// textBox14 keeps its current value before the total is recalculated.
		/// </summary>
		private void radioButton2_CheckedChanged(object sender, EventArgs e)
		{
			string path = Application.StartupPath.ToString() + @"\fine.txt";
			if (File.Exists(path))
			{
				StreamReader streamReader = File.OpenText(path);
				this.textBox14.Text = streamReader.ReadLine();
				streamReader.Close();
			}
			this.button1_Click(sender, e);
		}

		private void btnSearchStd_KeyDown(object sender, KeyEventArgs e)
		{
			this.FunctionKeyForm(sender, e);
		}

		/// <summary>
		/// Recalculates totals from the grid and the fee boxes. Column 7 holds a row's credits and
		/// column 9 its type: type 0 adds to the T sum, any other value to the P sum. For rows of 3
		/// credits (type 0) and 2 credits (type 1), the sums are 5, 3 and 2, and CalSumCredit_t
		/// becomes iCost_t * 3.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			int sumCredit = 0;
			int sumCreditT = 0;
			int sumCreditP = 0;
			for (int i = 0; i <= this.dgvRegister.Rows.Count - 1; i++)
			{
				int credit = Convert.ToInt32(this.dgvRegister.Rows[i].Cells[7].Value.ToString().Trim());
				sumCredit += credit;
				int creditType = Convert.ToInt32(this.dgvRegister.Rows[i].Cells[9].Value.ToString().Trim());
				if (creditType == 0)
				{
					int creditT = Convert.ToInt32(this.dgvRegister.Rows[i].Cells[7].Value.ToString().Trim());
					sumCreditT += creditT;
				}
				else if (creditType != 0)
				{
					int creditP = Convert.ToInt32(this.dgvRegister.Rows[i].Cells[7].Value.ToString().Trim());
					sumCreditP += creditP;
				}
			}
			this.textBox13.Text = sumCredit.ToString("###0");
			this.textBox16.Text = sumCreditT.ToString("###0");
			this.textBox17.Text = sumCreditP.ToString("###0");
			double totalAmount = Convert.ToDouble(this.textBox19.Text) + Convert.ToDouble(this.textBox20.Text) + Convert.ToDouble(this.textBox21.Text) + Convert.ToDouble(this.textBox22.Text) + Convert.ToDouble(this.textBox23.Text) + Convert.ToDouble(this.textBox24.Text) + Convert.ToDouble(this.textBox25.Text) + Convert.ToDouble(this.textBox26.Text);
			totalAmount = totalAmount + Convert.ToDouble(this.textBox27.Text) + Convert.ToDouble(this.textBox28.Text) + Convert.ToDouble(this.textBox29.Text) + Convert.ToDouble(this.textBox30.Text) + Convert.ToDouble(this.textBox31.Text) + Convert.ToDouble(this.textBox32.Text) + Convert.ToDouble(this.textBox14.Text) + Convert.ToDouble(this.textBox34.Text) + Convert.ToDouble(this.textBox35.Text) + Convert.ToDouble(this.textBox36.Text) + Convert.ToDouble(this.textBox39.Text) + Convert.ToDouble(this.textBox40.Text) + Convert.ToDouble(this.textBox37.Text) + Convert.ToDouble(this.textBox42.Text.Trim());
			this.CalSumCredit_t = this.iCost_t * sumCreditT;
			this.CalSumCredit_p = this.iCost_p * sumCreditP;
			// The "###0.00" format has no thousands separator, so 1234.5 shows as 1234.50; the
			// Thai-words label is built from this formatted text.
			this.textBox18.Text = totalAmount.ToString("###0.00");
			this.lblThaiMoney.Text = "( " + new myTextThaiConvert().NumberToThaiWord(Convert.ToDouble(this.textBox18.Text)) + " )";
		}

		/// <summary>
		/// Entering a payment code resets the student, cash and grid state and clears iAccNo before
		/// the lookup, so a new code never keeps the previous student's rows.
		/// </summary>
		private void textBox15_TextChanged(object sender, EventArgs e)
		{
			this.ClearTextStd();
			this.ClearTextCash();
			this.cboTerm.Enabled = false;
			this.txtSearchStd.Text = "";
			this.txtSearchStd.Enabled = false;
			this.dgvRegister.Rows.Clear();
			this.iAccNo = "";
			if (this.textBox15.Text.Trim() == "")
			{
				this.textBox33.Text = "";
				return;
			}
			string tableName = "typecash";
			string columnName = "code_type";
			string selectColName = "code_type,typename";
			string name = this.textBox15.Text;
			DataTable dataTable = new DataTable();
			string sql = "SELECT " + selectColName + " FROM " + tableName;
			// Single quotes in the typed code are doubled so that the value stays inside the SQL
			// string literal.
			sql = sql + " WHERE " + columnName + " ='" + name.Replace("'", "''") + "'";
			dataTable = myDBManager.SelectQuery(sql);
			if (dataTable != null)
			{
				this.textBox33.Text = dataTable.Rows[0]["typename"].ToString();
				this.strRegCode = dataTable.Rows[0]["code_type"].ToString();
				this.cboTerm.Enabled = true;
				this.txtSearchStd.Enabled = true;
				this.txtSearchStd.Text = "";
				this.cboTerm.Focus();
				// When payment is not at the finance counter (bank or post), only codes 1 and 2
				// are accepted; any other code shows an error and clears the form.
				if (!this.rdFinance.Checked && this.textBox15.Text.Trim() != "1" && this.textBox15.Text.Trim() != "2")
				{
					MessageBox.Show("การรับชำระเงินที่ธนาคารหรือไปรษณีย์นั้น\n\nสามารถบันทึกได้เฉพาะรหัสชำระเงินคือ 1(ลงทะเบียนประจำภาคเรียน) เท่านั้น", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.ClearForm();
					return;
				}
			}
			else
			{
				MessageBox.Show("รหัสลงทะเบียนผิด");
				this.ClearForm();
			}
		}

		private void textBox38_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.textBox37.Focus();
				this.textBox37.SelectAll();
			}
		}

		/// <summary>
		/// Each preset button fills in the description for the extra charge and moves the cursor to
		/// its amount box with the text selected for overtyping.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			this.textBox38.Text = "ค่าปรับ";
			this.textBox37.Focus();
			this.textBox37.SelectAll();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			this.textBox38.Text = "ค่าออกใบเสร็จรับเงิน";
			this.textBox37.Focus();
			this.textBox37.SelectAll();
		}

		private void button4_Click(object sender, EventArgs e)
		{
			this.textBox38.Text = "ค่าสมัครสอบ,ค่าบำรุงศูนย์";
			this.textBox37.Focus();
			this.textBox37.SelectAll();
		}

		/// <summary>
		/// File.CreateText replaces any earlier fine.txt, so only the latest fine value is kept for
		/// radioButton2 to read.
		/// </summary>
		private void button5_Click(object sender, EventArgs e)
		{
			StreamWriter streamWriter = File.CreateText(Application.StartupPath.ToString() + @"\fine.txt");
			streamWriter.WriteLine(this.textBox41.Text);
			streamWriter.Close();
			MessageBox.Show("การกำหนดค่าปรับเรียบร้อย......");
		}

		/// <summary>
		/// Editing the fine value checks the no-fine option, so the total falls back to a zero fine
		/// until fine mode is chosen again.
		/// </summary>
		private void textBox41_TextChanged(object sender, EventArgs e)
		{
			this.radioButton1.Checked = true;
		}

		private void textBox34_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.btnSave_Click(sender, e);
			}
		}

		/// <summary>
		/// Whatever the helper returns becomes e.Handled, so a true result discards the typed
		/// character.
		/// </summary>
		private void textBox41_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = myInputNumberic.isTextBoxKeyPressInt(sender, e);
		}

		private void textBox40_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = myInputNumberic.isTextBoxKeyPressInt(sender, e);
		}

		/// <summary>
		/// Changing the payment type clears the code box; users at level "7" get code 1 filled in
		/// automatically.
		/// </summary>
		private void cboPay_Type_SelectedValueChanged(object sender, EventArgs e)
		{
			this.textBox15.Text = "";
			this.textBox15.Focus();
			if (myUserStatus.strUserLevel.ToString().Trim() == "7")
			{
				this.textBox15.Text = "1";
			}
		}

		/// <summary>
		/// Pay type 1 disables the fund panel and types 2 and 3 enable it; any other value leaves
		/// it as it is.
		/// </summary>
		private void chkPayType()
		{
			if (this.cboPay_Type.SelectedValue.ToString().Trim() == "1")
			{
				this.pnFund.Enabled = false;
			}
			if (this.cboPay_Type.SelectedValue.ToString().Trim() == "2")
			{
				this.pnFund.Enabled = true;
			}
			if (this.cboPay_Type.SelectedValue.ToString().Trim() == "3")
			{
				this.pnFund.Enabled = true;
			}
		}

		/// <summary>
		/// Derives the balance from the grand total minus txtFund. For example, a total of 1500
		/// with a fund of 1000 puts 500.00 in a green debit box, while a fund of 2000 puts -500.00
		/// in a maroon credit box. Pay types 1 and 4 zero the fund and the balance. Any conversion
		/// failure resets both boxes to 0.00.
		/// </summary>
		private void textBox18_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.cboPay_Type.SelectedValue.ToString().Trim() == "")
				{
					this.txtCredit.Text = "0.00";
					this.txtDebit.Text = "0.00";
				}
				else if (this.cboPay_Type.SelectedValue.ToString().Trim() == null)
				{
					this.txtCredit.Text = "0.00";
					this.txtDebit.Text = "0.00";
				}
				else if (this.cboPay_Type.SelectedValue.ToString().Trim() == "1")
				{
					this.dBalaceTotal = 0m;
					this.txtCredit.Text = "0.00";
					this.txtDebit.Text = "0.00";
					this.txtFund.Text = "0.00";
					this.txtDebit.BackColor = Color.Black;
					this.txtCredit.BackColor = Color.Black;
				}
				else if (this.cboPay_Type.SelectedValue.ToString().Trim() == "4")
				{
					this.dBalaceTotal = 0m;
					this.txtCredit.Text = "0.00";
					this.txtDebit.Text = "0.00";
					this.txtFund.Text = "0.00";
					this.txtDebit.BackColor = Color.Black;
					this.txtCredit.BackColor = Color.Black;
				}
				else if (this.cboPay_Type.SelectedValue.ToString().Trim() != "1")
				{
					this.dBalaceTotal = Convert.ToDecimal(this.textBox18.Text) - Convert.ToDecimal(this.txtFund.Text);
					if (this.dBalaceTotal == 0m)
					{
						this.txtCredit.Text = "0.00";
						this.txtDebit.Text = "0.00";
						this.txtDebit.BackColor = Color.Black;
						this.txtCredit.BackColor = Color.Black;
					}
					if (this.dBalaceTotal > 0m)
					{
						this.txtCredit.Text = "0.00";
						this.txtDebit.Text = this.dBalaceTotal.ToString("##0.00");
						this.txtDebit.BackColor = Color.Green;
						this.txtCredit.BackColor = Color.Black;
					}
					else if (this.dBalaceTotal < 0m)
					{
						this.txtCredit.Text = this.dBalaceTotal.ToString("##0.00");
						this.txtDebit.Text = "0.00";
						this.txtDebit.BackColor = Color.Black;
						this.txtCredit.BackColor = Color.Maroon;
					}
				}
			}
			catch
			{
				this.txtCredit.Text = "0.00";
				this.txtDebit.Text = "0.00";
			}
		}

		/// <summary>
		/// Each dialog is opened modally and disposed when it closes, because of the using block.
		/// </summary>
		private void btChk_Click(object sender, EventArgs e)
		{
			using (frmRegisterFinanAlert frm = new frmRegisterFinanAlert()) frm.ShowDialog();
		}

		private void button6_Click(object sender, EventArgs e)
		{
			using (frmFindStudent frm = new frmFindStudent(this)) frm.ShowDialog();
		}

		/// <summary>
		/// The same cancel-bill dialog opens with "c" here and with "f" from button8.
		/// </summary>
		private void button7_Click(object sender, EventArgs e)
		{
			using (frmFinanCancelBill1 frm = new frmFinanCancelBill1("c")) frm.ShowDialog();
		}

		private void button9_Click(object sender, EventArgs e)
		{
			using (frmRegisterFinanFundResume frm = new frmRegisterFinanFundResume()) frm.ShowDialog();
		}

		/// <summary>
		/// Switching the payment location reapplies chkCashWhere and then clears the form, so no
		/// entry carries over between locations.
		/// </summary>
		private void rdFinance_CheckedChanged(object sender, EventArgs e)
		{
			this.chkCashWhere();
			this.ClearForm();
		}

		private void rdBank_CheckedChanged(object sender, EventArgs e)
		{
			this.chkCashWhere();
			this.ClearForm();
		}

		private void rdPost_CheckedChanged(object sender, EventArgs e)
		{
			this.chkCashWhere();
			this.ClearForm();
		}

		/// <summary>
		/// Users at level "7" are blocked from opening the receipt dialog.
		/// </summary>
		private void button10_Click(object sender, EventArgs e)
		{
			if (myUserStatus.strUserLevel.ToString().Trim() == "7")
			{
				MessageBox.Show("คุณไม่สามารถพิมพ์ใบเสร็จรับเงินได้", "ผลการตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			using (frmRegisterFinanResume frm = new frmRegisterFinanResume()) frm.ShowDialog();
		}

		private void chkNormal_CheckedChanged(object sender, EventArgs e)
		{
			this.ClearForm();
		}

		private void chkLoan_CheckedChanged(object sender, EventArgs e)
		{
			this.ClearForm();
		}

		private void chkCash_CheckedChanged(object sender, EventArgs e)
		{
			this.ClearForm();
		}

		private void button11_Click(object sender, EventArgs e)
		{
			using (frmRegisterFundAlert frm = new frmRegisterFundAlert()) frm.ShowDialog();
		}

		/// <summary>
		/// The amount box replaces its text with the result of myFormatStr.strToDouble on the
		/// trimmed input, because button1_Click converts this text to a double.
		/// </summary>
		private void textBox42_TextChanged(object sender, EventArgs e)
		{
			this.textBox42.Text = myFormatStr.strToDouble(this.textBox42.Text.Trim());
		}

		private void textBox42_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = myInputNumberic.isTextBoxKeyPressDouble(sender, e);
		}

		private void button8_Click(object sender, EventArgs e)
		{
			using (frmFinanCancelBill1 frm = new frmFinanCancelBill1("f")) frm.ShowDialog();
		}
	}
}
