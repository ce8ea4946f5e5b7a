/*
 * Drives frmFather through its controls, and through reflection through protected handlers of the
 * form, grid and text box, then reads the database back through the adapters to check what was
 * stored. OnForm supplies the setup every test relies on: its own data folder, blank grid rows
 * added in advance, and a timer that closes modal message boxes so they don't block the job.
 * Helpers find controls by their designer names, so renaming a control on the screen breaks these
 * tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Light_sales;
using Light_sales.Database1DataSetTableAdapters;
using Xunit;

// Each test runs one job of the invoice screen as Program starts it, on a fresh database, on a UI
// thread of its own; message boxes that the job shows are closed, and their texts kept.
public class FormTests
{
    /// <summary>
    /// Message texts in the order they were shown. One test can run OnForm twice, so such a test
    /// clears the list between runs.
    /// </summary>
    private readonly List<string> messages = new List<string>();

    /// <summary>
    /// lines is the number of blank detail rows to add. before runs on the UI thread after
    /// DataDirectory is set, so whatever it inserts goes into this run's database.
    /// </summary>
    private void OnForm(int lines, Action<frmFather, DataGridView> job, Action before = null)
    {
        Exception failure = null;
        Thread thread = new Thread(() =>
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // DataDirectory is pointed at a new empty folder on each run.
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            // A Windows Forms timer ticks on this thread's message loop, so it keeps firing while
            // a MessageBox runs its own modal loop, and it can close that box.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                // Open message boxes are found by the internal class name MessageBoxForm, and
                // their text is read from the private field msgbox_text. ToList copies the matches
                // first because closing a box changes OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            closer.Start();
            try
            {
                if (before != null)
                {
                    before();
                }
                using (frmFather form = new frmFather())
                {
                    DataGridView grid = (DataGridView)Control(form, "dataGridView1");
                    // Blank lines for the job to type into: Mono's grid loses what is typed into
                    // its new-row placeholder, so the lines are there before the screen shows.
                    DataTable details = ((DataView)((BindingSource)grid.DataSource).List).Table;
                    for (int i = 0; i < lines; i++)
                    {
                        details.Rows.Add();
                    }
                    // Show and DoEvents let the form's Load handling and pending messages run
                    // before the job touches the controls.
                    form.Show();
                    Application.DoEvents();
                    job(form, grid);
                }
            }
            catch (Exception e)
            {
                // An exception on this thread would not reach xUnit, so it is kept here and
                // rethrown on the test thread after Join.
                failure = e;
            }
            closer.Dispose();
        });
        // Windows Forms controls need a single-threaded apartment.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (failure != null)
        {
            throw new Exception("job failed", failure);
        }
    }

    private static Control Control(Form form, string name)
    {
        // Searches child controls at any depth and takes the first match. An unknown name leaves
        // the array empty, and indexing it throws IndexOutOfRangeException.
        return form.Controls.Find(name, true)[0];
    }

    private static void Type(DataGridView grid, int row, string column, object value)
    {
        // Typing goes through the editing control as a user's would, so the grid's parsing and
        // validation handlers run on EndEdit.
        grid.CurrentCell = grid[column, row];
        grid.BeginEdit(false);
        grid.EditingControl.Text = Convert.ToString(value);
        grid.EndEdit();
    }

    /// <summary>
    /// A null unit leaves the unit cell as it was.
    /// </summary>
    private static void Line(DataGridView grid, int row, string name, int quantity, int? unit, decimal price)
    {
        Type(grid, row, "nameCol", name);
        if (unit != null)
        {
            // The value that picking the unit from the combo column's list sets.
            grid["unitCol", row].Value = unit.Value;
        }
        Type(grid, row, "quantityCol", quantity);
        Type(grid, row, "priceCol", price);
    }

    // The names of the lines that the grid's table holds.
    private static object[] Lines(DataGridView grid)
    {
        // Reads the bound table, not the grid rows, so rows taken off the grid alone still count.
        // Select() skips deleted rows.
        return ((DataView)((BindingSource)grid.DataSource).List).Table.Select().Select(r => r["name"]).ToArray();
    }

    private static string Status(Form form, string label)
    {
        return ((StatusStrip)Control(form, "statusStrip1")).Items[label].Text;
    }

    private static void Invoke(object target, Type type, string method, params object[] arguments)
    {
        // Looks up a non-public instance method, so a protected handler such as OnKeyPress can be
        // called directly as if input had arrived.
        type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
    }

    private static void Click(Form form, string button)
    {
        ((Button)Control(form, button)).PerformClick();
        // Lets messages posted during the click run before the checks.
        Application.DoEvents();
    }

    [Fact]
    public void Start_fills_the_units_and_the_customers()
    {
        // before inserts one customer, so the combo box should show that customer with id 1. Units
        // 1 and 2 come from the schema script of the new database.
        OnForm(0, (form, grid) =>
        {
            ComboBox customers = (ComboBox)Control(form, "customer_idComboBox");
            Assert.Equal("سالم", customers.Text);
            Assert.Equal(1L, customers.SelectedValue);
            DataGridViewComboBoxColumn units = (DataGridViewComboBoxColumn)grid.Columns["unitCol"];
            Assert.Equal(new object[] { 1, 2 }, ((BindingSource)units.DataSource).Cast<DataRowView>().Select(u => u["id"]).ToArray());
        }, () => new customerTableAdapter().Insert("سالم", "0933", "حلب"));
    }

    [Fact]
    public void Lines_get_their_totals_and_the_status_bar_counts_and_sums_them()
    {
        OnForm(2, (form, grid) =>
        {
            Line(grid, 0, "صابون", 30, 2, 24);
            Line(grid, 1, "شاي", 2, null, 5);
            grid.CurrentCell = grid["nameCol", 0];
            // A dozen is priced per twelve: 30 x 24 / 12; any other unit is quantity x price.
            Assert.Equal(60m, grid["totalColumn", 0].Value);
            Assert.Equal(10m, grid["totalColumn", 1].Value);
            // Two lines are counted, and the sum is 60 + 10 = 70.
            Assert.Equal("2", Status(form, "tsslCount"));
            Assert.Equal("70", Status(form, "tsslSum"));
        });
    }

    [Fact]
    public void The_grid_refuses_bad_input_and_enter_moves_on()
    {
        OnForm(3, (form, grid) =>
        {
            // Non-numeric text leaves an error text on the quantity cell. CancelEdit then drops
            // the bad value so that the later steps can move between cells.
            Type(grid, 2, "quantityCol", "abc");
            Assert.Equal("يجب أن تكون القيمه المدخلة رقماً", grid["quantityCol", 2].ErrorText);
            grid.CancelEdit();

            Line(grid, 0, "شاي", 2, null, 5);
            // ProcessCmdKey is called directly with Enter. After row 0 is filled, the first Enter
            // lands on column 1 of row 1 and the second on column 2.
            Invoke(form, typeof(frmFather), "ProcessCmdKey", new Message(), Keys.Return);
            Assert.Equal(new[] { 1, 1 }, new[] { grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex });
            Invoke(form, typeof(frmFather), "ProcessCmdKey", new Message(), Keys.Return);
            Assert.Equal(new[] { 2, 1 }, new[] { grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex });

            // A named line with no price can't be left; a blank one can.
            Type(grid, 1, "nameCol", "صابون");
            Type(grid, 1, "quantityCol", 3);
            // Row 1 has a name and a quantity but no price; row 2 is empty.
            DataGridViewCellCancelEventArgs named = new DataGridViewCellCancelEventArgs(1, 1), blank = new DataGridViewCellCancelEventArgs(1, 2);
            Invoke(grid, typeof(DataGridView), "OnRowValidating", named);
            Invoke(grid, typeof(DataGridView), "OnRowValidating", blank);
            // Cancel true keeps the user on the named row, while the blank row may be left.
            Assert.Equal(new[] { true, false }, new[] { named.Cancel, blank.Cancel });
            Assert.Equal("خطأ! ادخل السعر", grid["priceCol", 1].ErrorText);
        });
    }

    [Fact]
    public void The_delete_button_removes_its_line()
    {
        OnForm(2, (form, grid) =>
        {
            Line(grid, 0, "صابون", 30, 2, 24);
            Line(grid, 1, "شاي", 2, null, 5);
            grid.CurrentCell = grid["delete", 0];
            // A left click on the delete column of row 0 is raised directly through the grid's
            // handler.
            Invoke(grid, typeof(DataGridView), "OnCellMouseClick", new DataGridViewCellMouseEventArgs(grid.Columns["delete"].Index, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            // Mono's grid takes the row off the grid only; its table keeps it.
            Assert.Equal(2, grid.Rows.Count);
        });
    }

    [Fact]
    public void Save_stores_the_customer_the_invoice_and_its_lines_then_clears_the_screen()
    {
        OnForm(2, (form, grid) =>
        {
            // A name typed in that is not in the list makes Save store a new customer.
            Control(form, "customer_idComboBox").Text = "أحمد";
            Control(form, "txtaddress").Text = "دمشق";
            Line(grid, 0, "صابون", 30, 2, 24);
            Line(grid, 1, "شاي", 2, null, 5);
            Click(form, "btnSave");

            // Saving shows exactly one confirmation message and no warnings.
            Assert.Equal(new[] { "تم حفظ القائمة1" }, messages);
            DataRow customer = new customerTableAdapter().GetData().Rows.Cast<DataRow>().Single();
            Assert.Equal("أحمد", customer["name"]);
            DataRow invoice = new invioceTableAdapter().GetData().Rows.Cast<DataRow>().Single();
            // The invoice carries the new customer's id.
            Assert.Equal(customer["id"], invoice["customer_id"]);
            Assert.Equal(70m, Convert.ToDecimal(invoice["total_id"]));
            // The line with no unit is stored as unit 1.
            Assert.Equal(new[] { "صابون 2 60", "شاي 1 10" }, new invioce_detailsTableAdapter().GetData().Rows.Cast<DataRow>()
                .Select(r => r["name"] + " " + r["Unit"] + " " + Convert.ToDecimal(r["total"])).ToArray());
            // After saving, the grid's table and the customer box are empty.
            Assert.Empty(Lines(grid));
            Assert.Equal("", Control(form, "customer_idComboBox").Text);
        });
    }

    [Fact]
    public void Save_refuses_an_invoice_without_items_or_without_a_customer()
    {
        OnForm(0, (form, grid) =>
        {
            // With nothing entered, both checks report, the items message first and then the
            // customer message.
            Click(form, "btnSave");
            Assert.Equal(new[] { "يجب ان تحوي القائمة على مواد", "يجب ان تدخل اسم الزبون" }, messages);
        });
        messages.Clear();
        OnForm(1, (form, grid) =>
        {
            Line(grid, 0, "شاي", 2, null, 5);
            // Print and save makes the same customer check and stores no invoice when it fails.
            Click(form, "btnPrintAndSave");
            Assert.Equal(new[] { "يجب ان تدخل اسم الزبون" }, messages);
            Assert.Equal(0, new invioceTableAdapter().GetData().Rows.Count);
        });
    }

    [Fact]
    public void Save_and_print_stores_the_invoice_and_prints_it()
    {
        // The default printer is expected to write PDF files into a PDF folder in the user's home.
        // The loop below waits up to 60 seconds (120 x 0.5 s) for one new file to appear.
        string printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
        Directory.CreateDirectory(printed);
        int before = Directory.GetFiles(printed, "*.pdf").Length;
        OnForm(1, (form, grid) =>
        {
            Control(form, "customer_idComboBox").Text = "أحمد";
            Control(form, "textBox1").Text = "150";
            Line(grid, 0, "شاي", 2, null, 5);
            Click(form, "btnPrintAndSave");
            Assert.Empty(messages);
            Assert.Equal(1, new invioce_detailsTableAdapter().GetData().Rows.Count);
            Assert.Empty(Lines(grid));
        });
        for (int wait = 0; wait < 120 && Directory.GetFiles(printed, "*.pdf").Length == before; wait++)
        {
            Thread.Sleep(500);
        }
        Assert.Equal(before + 1, Directory.GetFiles(printed, "*.pdf").Length);
    }

    [Fact]
    public void The_previous_balance_takes_digits_and_one_point()
    {
        OnForm(0, (form, grid) =>
        {
            TextBox balance = (TextBox)Control(form, "textBox1");
            balance.Text = "12";
            Func<char, bool> refused = key =>
            {
                KeyPressEventArgs press = new KeyPressEventArgs(key);
                Invoke(balance, typeof(Control), "OnKeyPress", press);
                return press.Handled;
            };
            // With "12" in the box, a digit, the first point and backspace pass, and a letter is
            // refused.
            Assert.Equal(new[] { false, false, true, false }, new[] { refused('5'), refused('.'), refused('a'), refused('\b') });
            balance.Text = "12.5";
            // With "12.5", a second point is refused.
            Assert.True(refused('.'));
        });
    }

    [Fact]
    public void The_lines_of_an_invoice_load_by_its_id()
    {
        OnForm(0, (form, grid) =>
        {
            ToolStrip tools = (ToolStrip)Control(form, "fillByInvioceIdToolStrip");
            tools.Items["invoiceIdToolStripTextBox"].Text = "2";
            tools.Items["fillByInvioceIdToolStripButton"].PerformClick();
            // Only the line whose inv_id is 2 is loaded.
            Assert.Equal(new object[] { "قهوة" }, Lines(grid));

            tools.Items["invoiceIdToolStripTextBox"].Text = "x";
            tools.Items["fillByInvioceIdToolStripButton"].PerformClick();
            // Text that is not a number shows one message instead of filling the table.
            Assert.Single(messages);
        }, () =>
        {
            // Insert takes its arguments as name, Quantity, total, price, Unit, inv_id, which is
            // not the table's column order. This line stores total 10 and price 5 for invoice 1.
            new invioce_detailsTableAdapter().Insert("شاي", 2, 10, 5, 1, 1);
            new invioce_detailsTableAdapter().Insert("قهوة", 1, 7, 7, 1, 2);
        });
    }
}
