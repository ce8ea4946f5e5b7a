/*
 * Collects one sales invoice (a customer, a date and a grid of item lines) and writes it to the
 * database through the typed data set's table adapters. Grid events keep each row's total current
 * and check its fields. sum() adds the row totals into tsslSum, and that label's text is later
 * read back as the invoice total, so sum() must run before an invoice is inserted; validateInvioce
 * does this. Both save buttons validate, insert the customer, insert the invoice header, read its
 * id back with maxid, and insert each named grid row as a detail under that id. The print variant
 * also reloads those details and runs a report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Light_sales
{
    public partial class frmFather : Light_sales.frmMaster
    {
        public frmFather()
        {
            // Builds the controls and binds the grid to the data set's invioce_details table, so
            // grid edits land in that table's rows.
            InitializeComponent();
        }

        private void invioceBindingNavigatorSaveItem_Click_2(object sender, EventArgs e)
        {
            // Validate pushes bound control values into the current invoice row, and EndEdit
            // commits it, before UpdateAll writes changes.
            this.Validate();
            this.invioceBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.database1DataSet);
        }

        private void frmFather_Load(object sender, EventArgs e)
        {

            // The unite and customer tables feed the unit combo column and the customer combo, so
            // they are filled first. The GetData results below are not stored, so the data set's
            // invoice and detail tables start empty and the grid shows only its new row.
            this.uniteTableAdapter.Fill(this.database1DataSet.unite);
            this.customerTableAdapter.Fill(this.database1DataSet.customer);
            this.invioceTableAdapter.GetData();
            this.invioce_detailsTableAdapter.GetData();
            
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Reading CurrentCell throws when there is none; the catch then falls back to
                // default key handling.
                int colindex = dataGridView1.CurrentCell.ColumnIndex;
                int rowindex = dataGridView1.CurrentCell.RowIndex;
                // Enter in the grid moves right one column, and from the price column jumps to the
                // name cell of the next row. With the column order name, quantity, unit, price,
                // Enter steps through them and then to name in row + 1. Moving past the last row
                // or column throws and is handled by the catch.
                if (keyData == Keys.Return && dataGridView1.ContainsFocus)
                {
                    if (colindex == dataGridView1.Columns["priceCol"].Index)
                    {
                        dataGridView1.CurrentCell = dataGridView1["nameCol", rowindex + 1];
                    }
                    else
                    {
                        dataGridView1.CurrentCell = dataGridView1[colindex + 1, rowindex];
                    }
                    return true;
                     
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        
        private void dataGridView1_RowEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                

                // The grid's trailing new row is left out of the count: 3 filled rows plus the new
                // row give Rows.Count 4, shown as 3.
                this.tsslCount.Text = (dataGridView1.Rows.Count - 1).ToString();
                sum();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Adds every row's total cell, including the new row, and writes the result to tsslSum.
        /// Any conversion error leaves the label's previous value in place.
        /// </summary>
        void sum()
        {
            try
            {
                decimal tsum = 0m;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // A null value converts to 0; an empty (DBNull) total adds nothing.
                    if (dataGridView1.Rows[i].Cells["totalColumn"].Value != DBNull.Value)
                    {
                        tsum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["totalColumn"].Value);
                    }
                }
                this.tsslSum.Text = tsum.ToString();
            }
            catch
            {

            }

        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowindex = e.RowIndex;
                // Clears error text left by DataError or RowValidating before the total is
                // recomputed.
                this.dataGridView1.CurrentCell.ErrorText = "";

                if (e.ColumnIndex == this.dataGridView1.Columns["priceCol"].Index ||
                    e.ColumnIndex == dataGridView1.Columns["quantityCol"].Index
                    || e.ColumnIndex == dataGridView1.Columns["unitCol"].Index)
                {
                    // Unit id 2 divides by 12: quantity 24 at price 5 gives 24 × 5 / 12 = 10,
                    // while any other unit gives 120. An empty unit reads as DBNull, whose text is
                    // empty, so it takes the plain branch.
                    if (dataGridView1.Rows[rowindex].Cells["unitCol"].Value.ToString() == "2")
                    {
                        dataGridView1.Rows[rowindex].Cells["totalColumn"].Value =
                            Convert.ToDecimal(dataGridView1.Rows[rowindex].Cells["quantityCol"].Value)
                            * Convert.ToDecimal(dataGridView1.Rows[rowindex].Cells["priceCol"].Value) / 12;
                    }
                    else
                    {
                        dataGridView1.Rows[rowindex].Cells["totalColumn"].Value = Convert.ToDecimal(dataGridView1.Rows[rowindex].Cells["quantityCol"].Value)
                            * Convert.ToDecimal(dataGridView1.Rows[rowindex].Cells["priceCol"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                // An empty quantity or price throws the DBNull cast error; that message is not
                // shown, so a half-filled row raises no message box, while other errors still do.
                if (ex.Message != "Object cannot be cast from DBNull to other types.")
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                int rowindex = e.RowIndex;
                int colindex = e.ColumnIndex;
                // Runs when typed text cannot be stored in the column's type, such as letters in
                // quantity. It marks the cell with error text and sets Cancel.
                if (e.ColumnIndex == this.dataGridView1.Columns["priceCol"].Index ||
                    e.ColumnIndex == dataGridView1.Columns["quantityCol"].Index)
                {
                    this.dataGridView1.Rows[rowindex].Cells[colindex].ErrorText = "يجب أن تكون القيمه المدخلة رقماً";
                    e.Cancel = true;
                }
                if (e.ColumnIndex == this.dataGridView1.Columns["nameCol"].Index)
                {
                    e.Cancel = true;
                    this.dataGridView1.Rows[rowindex].Cells[colindex].ErrorText = "يجب أن تدخل اسم المادة";

                }
            }
            catch
            {
            }

        }


        private void dataGridView1_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            int rowindex = e.RowIndex;
            bool haserror = true;
            // Rows are not checked when the current cell is the delete button, so a row can be
            // deleted without first filling it in.
            if (dataGridView1.CurrentCell != dataGridView1.Rows[rowindex].Cells["delete"])
            {


                // Name, quantity and price are checked in turn. Each failure moves the current
                // cell to that field, sets its error text and cancels leaving the row. A negative
                // quantity fails like an empty one, and the || stops Convert from running on
                // DBNull.
                if (this.dataGridView1.Rows[rowindex].Cells["nameCol"].Value == DBNull.Value)
                {
                    this.dataGridView1.CurrentCell = this.dataGridView1.Rows[rowindex].Cells["nameCol"];
                    this.dataGridView1.CurrentCell.ErrorText = "خطأ! ادخل اسم المادة";
                    e.Cancel = true;

                }
                else
                {
                    haserror = false;

                }
                if (this.dataGridView1.Rows[rowindex].Cells["quantityCol"].Value == DBNull.Value || Convert.ToDecimal(this.dataGridView1.Rows[rowindex].Cells["quantityCol"].Value) < 0)
                {
                    this.dataGridView1.CurrentCell = this.dataGridView1.Rows[rowindex].Cells["quantityCol"];
                    this.dataGridView1.CurrentCell.ErrorText = "خطأ! ادخل الكمية";
                    e.Cancel = true;

                }
                else
                {
                    haserror = false;

                }
                if ((this.dataGridView1.Rows[rowindex].Cells["priceCol"].Value == DBNull.Value) || (Convert.ToDecimal(this.dataGridView1.Rows[rowindex].Cells["priceCol"].Value) < 0))
                {
                    this.dataGridView1.CurrentCell = this.dataGridView1.Rows[rowindex].Cells["priceCol"];
                    this.dataGridView1.CurrentCell.ErrorText = "خطأ! ادخل السعر";
                    e.Cancel = true;

                }
                else
                {
                    haserror = false;

                }
            }
            // haserror stays true only when all three checks fail, or the row was skipped above.
            // Then Cancel is reset, so an untouched blank row, with name, quantity and price all
            // empty, can be left.
            if (haserror == true)
            {
                e.Cancel = false;
            }

        }

        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Removing the row through the grid also removes it from the bound detail table.
                // The new-row placeholder cannot be removed.
                if ((this.dataGridView1.CurrentCell.ColumnIndex == this.dataGridView1.Columns["delete"].Index) && !(this.dataGridView1.CurrentRow.IsNewRow))
                {
                    dataGridView1.Rows.Remove(this.dataGridView1.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void btnSave_Click(object sender, EventArgs e)
        {

            // validateInvioce recomputes the sum, so the total inserted below matches the grid at
            // the moment of saving.
            if (validateInvioce())
            {
                customersave();
                this.invioceTableAdapter.Insert(Convert.ToInt64(this.customer_idComboBox.SelectedValue), this.dateDateTimePicker.Value, Convert.ToDecimal(tsslSum.Text), false);
                // The new invoice's id is taken as the table's maximum id and stamped on every
                // detail row inserted below.
                Int64 invioceid = Convert.ToInt64(this.invioceTableAdapter.maxid());
                foreach (DataGridViewRow item in this.dataGridView1.Rows)
                {
                    // The new row's name is DBNull, whose text is empty, so it and any unnamed
                    // rows are skipped. An empty unit is saved as unit id 1.
                    if (Convert.ToString(item.Cells["nameCol"].Value) != "")
                    {
                        if (item.Cells["unitCol"].Value == DBNull.Value)
                        {
                            item.Cells["unitCol"].Value = 1;

                        }
                        this.invioce_detailsTableAdapter.Insert(Convert.ToString(item.Cells["nameCol"].Value), Convert.ToInt32(item.Cells["quantityCol"].Value), Convert.ToDecimal(item.Cells["totalColumn"].Value), Convert.ToDecimal(item.Cells["priceCol"].Value), Convert.ToInt32(item.Cells["unitCol"].Value), invioceid);
                    }
                }


                this.invioceBindingSource.EndEdit();
                this.inviocedetailsBindingSource.EndEdit();
                this.tableAdapterManager.UpdateAll(this.database1DataSet);

                MessageBox.Show("تم حفظ القائمة" + invioceid.ToString());
                clearContrlos();
            }
        }

        private void customersave()
        {
            try
            {
                // Inserts a customer row from the combo text, phone and address on every save,
                // then refills the table. MoveLast moves the customer binding to the last row, and
                // the combo follows that position, so the SelectedValue read for the invoice comes
                // from that row. Errors here are swallowed, and the invoice insert still runs.
                customerTableAdapter.Insert(customer_idComboBox.Text, phoneTextBox.Text,txtaddress.Text);
                customerBindingSource.EndEdit();

                this.customerTableAdapter.Fill(this.database1DataSet.customer);
                customerBindingSource.MoveLast();
            }
            catch (Exception)
            {
            }
        }
        private void clearContrlos()
        {
            // Clearing the detail table empties the grid. The customer combo and phone are reset,
            // but the address and previous-balance boxes keep their text.
            invioceTableAdapter.GetData();
            database1DataSet.invioce_details.Clear();
            customer_idComboBox.Text = "";
            phoneTextBox.Text = "";
        }

        private bool validateInvioce()
        {
            sum();
            bool reval = true;
            // An invoice whose lines total 0 (for example, every price 0) is rejected. Both checks
            // run, so both messages can appear in one call.
            if (Convert.ToDecimal(tsslSum.Text) > 0)
            {
                reval = true;
            }
            else
            {
                MessageBox.Show("يجب ان تحوي القائمة على مواد");
                reval = false;
            }

            if (this.customer_idComboBox.Text != string.Empty)
            {
                reval = reval;
            }
            else
            {
                MessageBox.Show("يجب ان تدخل اسم الزبون");
                customer_idComboBox.Focus();
                reval = false;
            }


            return reval;
        }

        private void fillByInvioceIdToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Text that cannot be converted to a long shows the conversion error's message
                // instead of filling.
                this.invioce_detailsTableAdapter.FillByInvioceId(this.database1DataSet.invioce_details, ((long)(System.Convert.ChangeType(invoiceIdToolStripTextBox.Text, typeof(long)))));
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        private void btnPrintAndSave_Click(object sender, EventArgs e)
        {
            if (validateInvioce())
            {
                customersave();
                this.invioceTableAdapter.Insert(Convert.ToInt64(this.customer_idComboBox.SelectedValue), this.dateDateTimePicker.Value, Convert.ToDecimal(tsslSum.Text), false);
                Int64 invioceid = Convert.ToInt64(this.invioceTableAdapter.maxid());

                foreach (DataGridViewRow item in this.dataGridView1.Rows)
                {
                    if (Convert.ToString(item.Cells["nameCol"].Value) != "")
                    {
                        if (item.Cells["unitCol"].Value == DBNull.Value)
                        {
                            item.Cells["unitCol"].Value = 1;

                        }
                        this.invioce_detailsTableAdapter.Insert(Convert.ToString(item.Cells["nameCol"].Value), Convert.ToInt32(item.Cells["quantityCol"].Value), Convert.ToDecimal(item.Cells["totalColumn"].Value), Convert.ToDecimal(item.Cells["priceCol"].Value), Convert.ToInt32(item.Cells["unitCol"].Value), invioceid);
                    }
                }
                // A blank previous balance counts as 0, and TryParse also leaves 0 when the text
                // does not parse.
                decimal oldAccunt = 0m; 
                if (textBox1.Text.Trim() == "")
                {
                    oldAccunt = 0m;
                }else
               {
                    decimal.TryParse(textBox1.Text.Trim(), out oldAccunt);
                }

                List<Microsoft.Reporting.WinForms.ReportParameter> reportparamiters = new List<Microsoft.Reporting.WinForms.ReportParameter>();

                reportparamiters.Add(new Microsoft.Reporting.WinForms.ReportParameter("paramInvoiceId", Convert.ToString(invioceid)));
                reportparamiters.Add(new Microsoft.Reporting.WinForms.ReportParameter("date", this.dateDateTimePicker.Value.ToShortDateString()));
                reportparamiters.Add(new Microsoft.Reporting.WinForms.ReportParameter("customer", this.customer_idComboBox.Text));
                reportparamiters.Add(new Microsoft.Reporting.WinForms.ReportParameter("address", this.txtaddress.Text));
                reportparamiters.Add(new Microsoft.Reporting.WinForms.ReportParameter("oldAccunt", oldAccunt.ToString())); 


                // ClearBeforeFill is set, so the detail table and the grid now hold only this
                // invoice's rows as read back from the database, and the report prints those.
                invioce_detailsTableAdapter.FillByInvioceId(this.database1DataSet.invioce_details, invioceid);
                using (ReportPrintDocument RPD = new ReportPrintDocument())
                {
                    // The report embedded as Light_sales.rdlc.invioce.rdlc gets the detail table
                    // under the data source name dt, together with the parameters built above.
                    RPD.Run(this.database1DataSet.invioce_details, "Light_sales.rdlc.invioce.rdlc", "dt", reportparamiters);
                }

                this.invioceBindingSource.EndEdit();
                this.inviocedetailsBindingSource.EndEdit();
                this.tableAdapterManager.UpdateAll(this.database1DataSet);
                clearContrlos();
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
           
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys such as Backspace, and '.' reach the box. The balance is
            // parsed at print time; what is not a number there counts as 0.
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                // A second '.' is dropped, so 12.5 can be typed but 12.5.3 cannot. Pasted text
                // does not pass through KeyPress and is not filtered here.
                e.Handled = true;
            }
        }

    }
}
