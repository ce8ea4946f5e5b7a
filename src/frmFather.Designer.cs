namespace Light_sales
{
    partial class frmFather
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label idLabel;
            System.Windows.Forms.Label customer_idLabel;
            System.Windows.Forms.Label dateLabel;
            System.Windows.Forms.Label total_idLabel;
            System.Windows.Forms.Label is_shippedLabel;
            System.Windows.Forms.Label phoneLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.database1DataSet = new Light_sales.Database1DataSet();
            this.invioceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.invioceTableAdapter = new Light_sales.Database1DataSetTableAdapters.invioceTableAdapter();
            this.tableAdapterManager = new Light_sales.Database1DataSetTableAdapters.TableAdapterManager();
            this.customer_idComboBox = new System.Windows.Forms.ComboBox();
            this.customerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.total_idTextBox = new System.Windows.Forms.TextBox();
            this.is_shippedCheckBox = new System.Windows.Forms.CheckBox();
            this.customerTableAdapter = new Light_sales.Database1DataSetTableAdapters.customerTableAdapter();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitCol = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.uniteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.priceCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.inviocedetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.invioce_detailsTableAdapter = new Light_sales.Database1DataSetTableAdapters.invioce_detailsTableAdapter();
            this.uniteTableAdapter = new Light_sales.Database1DataSetTableAdapters.uniteTableAdapter();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslSum = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCommision = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrintAndSave = new System.Windows.Forms.Button();
            this.lblInvioceId = new System.Windows.Forms.Label();
            this.fillByInvioceIdToolStrip = new System.Windows.Forms.ToolStrip();
            this.invoiceIdToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.invoiceIdToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.fillByInvioceIdToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.phoneTextBox = new System.Windows.Forms.TextBox();
            this.txtaddress = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            idLabel = new System.Windows.Forms.Label();
            customer_idLabel = new System.Windows.Forms.Label();
            dateLabel = new System.Windows.Forms.Label();
            total_idLabel = new System.Windows.Forms.Label();
            is_shippedLabel = new System.Windows.Forms.Label();
            phoneLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.database1DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invioceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uniteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inviocedetailsBindingSource)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.fillByInvioceIdToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // idLabel
            // 
            idLabel.AutoSize = true;
            idLabel.Location = new System.Drawing.Point(29, 48);
            idLabel.Name = "idLabel";
            idLabel.Size = new System.Drawing.Size(98, 23);
            idLabel.TabIndex = 1;
            idLabel.Text = "رقم القائمة";
            idLabel.Visible = false;
            // 
            // customer_idLabel
            // 
            customer_idLabel.AutoSize = true;
            customer_idLabel.Location = new System.Drawing.Point(29, 111);
            customer_idLabel.Name = "customer_idLabel";
            customer_idLabel.Size = new System.Drawing.Size(97, 23);
            customer_idLabel.TabIndex = 3;
            customer_idLabel.Text = "اسم الزبون";
            // 
            // dateLabel
            // 
            dateLabel.AutoSize = true;
            dateLabel.Location = new System.Drawing.Point(29, 146);
            dateLabel.Name = "dateLabel";
            dateLabel.Size = new System.Drawing.Size(58, 23);
            dateLabel.TabIndex = 5;
            dateLabel.Text = "التاريخ";
            // 
            // total_idLabel
            // 
            total_idLabel.AutoSize = true;
            total_idLabel.Location = new System.Drawing.Point(29, 181);
            total_idLabel.Name = "total_idLabel";
            total_idLabel.Size = new System.Drawing.Size(74, 23);
            total_idLabel.TabIndex = 7;
            total_idLabel.Text = "total id:";
            total_idLabel.Visible = false;
            // 
            // is_shippedLabel
            // 
            is_shippedLabel.AutoSize = true;
            is_shippedLabel.Location = new System.Drawing.Point(29, 219);
            is_shippedLabel.Name = "is_shippedLabel";
            is_shippedLabel.Size = new System.Drawing.Size(101, 23);
            is_shippedLabel.TabIndex = 9;
            is_shippedLabel.Text = "is shipped:";
            is_shippedLabel.Visible = false;
            // 
            // phoneLabel
            // 
            phoneLabel.AutoSize = true;
            phoneLabel.Location = new System.Drawing.Point(473, 111);
            phoneLabel.Name = "phoneLabel";
            phoneLabel.Size = new System.Drawing.Size(104, 23);
            phoneLabel.TabIndex = 231;
            phoneLabel.Text = "رقم الموبايل";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(473, 149);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(62, 23);
            label1.TabIndex = 232;
            label1.Text = "العنوان";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(445, 185);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(138, 23);
            label2.TabIndex = 234;
            label2.Text = "الحساب السابق";
            label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // database1DataSet
            // 
            this.database1DataSet.DataSetName = "Database1DataSet";
            this.database1DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // invioceBindingSource
            // 
            this.invioceBindingSource.DataMember = "invioce";
            this.invioceBindingSource.DataSource = this.database1DataSet;
            // 
            // invioceTableAdapter
            // 
            this.invioceTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.customerTableAdapter = null;
            this.tableAdapterManager.invioce_detailsTableAdapter = null;
            this.tableAdapterManager.invioceTableAdapter = this.invioceTableAdapter;
            this.tableAdapterManager.uniteTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = Light_sales.Database1DataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // customer_idComboBox
            // 
            this.customer_idComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.customer_idComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.customer_idComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invioceBindingSource, "customer_id", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.customer_idComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.invioceBindingSource, "customer_id", true));
            this.customer_idComboBox.DataSource = this.customerBindingSource;
            this.customer_idComboBox.DisplayMember = "name";
            this.customer_idComboBox.FormattingEnabled = true;
            this.customer_idComboBox.Location = new System.Drawing.Point(150, 108);
            this.customer_idComboBox.Name = "customer_idComboBox";
            this.customer_idComboBox.Size = new System.Drawing.Size(312, 31);
            this.customer_idComboBox.TabIndex = 0;
            this.customer_idComboBox.ValueMember = "id";
            // 
            // customerBindingSource
            // 
            this.customerBindingSource.DataMember = "customer";
            this.customerBindingSource.DataSource = this.database1DataSet;
            // 
            // dateDateTimePicker
            // 
            this.dateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.invioceBindingSource, "date", true));
            this.dateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateDateTimePicker.Location = new System.Drawing.Point(150, 142);
            this.dateDateTimePicker.Name = "dateDateTimePicker";
            this.dateDateTimePicker.Size = new System.Drawing.Size(213, 30);
            this.dateDateTimePicker.TabIndex = 2;
            // 
            // total_idTextBox
            // 
            this.total_idTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.invioceBindingSource, "total_id", true));
            this.total_idTextBox.Location = new System.Drawing.Point(150, 178);
            this.total_idTextBox.Name = "total_idTextBox";
            this.total_idTextBox.Size = new System.Drawing.Size(213, 30);
            this.total_idTextBox.TabIndex = 3;
            this.total_idTextBox.Visible = false;
            // 
            // is_shippedCheckBox
            // 
            this.is_shippedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.invioceBindingSource, "is_shipped", true));
            this.is_shippedCheckBox.Location = new System.Drawing.Point(150, 214);
            this.is_shippedCheckBox.Name = "is_shippedCheckBox";
            this.is_shippedCheckBox.Size = new System.Drawing.Size(200, 24);
            this.is_shippedCheckBox.TabIndex = 10;
            this.is_shippedCheckBox.Text = "checkBox1";
            this.is_shippedCheckBox.UseVisualStyleBackColor = true;
            this.is_shippedCheckBox.Visible = false;
            // 
            // customerTableAdapter
            // 
            this.customerTableAdapter.ClearBeforeFill = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.nameCol,
            this.quantityCol,
            this.unitCol,
            this.priceCol,
            this.totalColumn,
            this.invidDataGridViewTextBoxColumn,
            this.delete});
            this.dataGridView1.DataSource = this.inviocedetailsBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(0, 239);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 28;
            this.dataGridView1.Size = new System.Drawing.Size(839, 315);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter_1);
            this.dataGridView1.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_RowValidating);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // nameCol
            // 
            this.nameCol.DataPropertyName = "name";
            this.nameCol.HeaderText = "اسم المادة";
            this.nameCol.Name = "nameCol";
            this.nameCol.Width = 200;
            // 
            // quantityCol
            // 
            this.quantityCol.DataPropertyName = "Quantity";
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = "0";
            this.quantityCol.DefaultCellStyle = dataGridViewCellStyle1;
            this.quantityCol.HeaderText = "الكمية";
            this.quantityCol.Name = "quantityCol";
            // 
            // unitCol
            // 
            this.unitCol.DataPropertyName = "Unit";
            this.unitCol.DataSource = this.uniteBindingSource;
            dataGridViewCellStyle2.NullValue = "0";
            this.unitCol.DefaultCellStyle = dataGridViewCellStyle2;
            this.unitCol.DisplayMember = "unite_name";
            this.unitCol.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.unitCol.DisplayStyleForCurrentCellOnly = true;
            this.unitCol.HeaderText = "التعبئة";
            this.unitCol.Name = "unitCol";
            this.unitCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unitCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.unitCol.ValueMember = "id";
            // 
            // uniteBindingSource
            // 
            this.uniteBindingSource.DataMember = "unite";
            this.uniteBindingSource.DataSource = this.database1DataSet;
            // 
            // priceCol
            // 
            this.priceCol.DataPropertyName = "price";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.priceCol.DefaultCellStyle = dataGridViewCellStyle3;
            this.priceCol.HeaderText = "السعر";
            this.priceCol.Name = "priceCol";
            // 
            // totalColumn
            // 
            this.totalColumn.DataPropertyName = "total";
            this.totalColumn.HeaderText = "المجموع";
            this.totalColumn.Name = "totalColumn";
            this.totalColumn.ReadOnly = true;
            // 
            // invidDataGridViewTextBoxColumn
            // 
            this.invidDataGridViewTextBoxColumn.DataPropertyName = "inv_id";
            this.invidDataGridViewTextBoxColumn.HeaderText = "inv_id";
            this.invidDataGridViewTextBoxColumn.Name = "invidDataGridViewTextBoxColumn";
            this.invidDataGridViewTextBoxColumn.Visible = false;
            // 
            // delete
            // 
            this.delete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.delete.HeaderText = "حذف";
            this.delete.Name = "delete";
            this.delete.Text = "حذف";
            this.delete.ToolTipText = "حذف";
            this.delete.UseColumnTextForButtonValue = true;
            // 
            // inviocedetailsBindingSource
            // 
            this.inviocedetailsBindingSource.DataMember = "invioce_details";
            this.inviocedetailsBindingSource.DataSource = this.database1DataSet;
            // 
            // invioce_detailsTableAdapter
            // 
            this.invioce_detailsTableAdapter.ClearBeforeFill = true;
            // 
            // uniteTableAdapter
            // 
            this.uniteTableAdapter.ClearBeforeFill = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.tsslCount,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel7,
            this.tsslSum,
            this.toolStripStatusLabel9,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6,
            this.tsslCommision});
            this.statusStrip1.Location = new System.Drawing.Point(0, 641);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(839, 24);
            this.statusStrip1.TabIndex = 227;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(134, 19);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "عدد المواد القائمة";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(134, 19);
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Text = "::";
            // 
            // tsslCount
            // 
            this.tsslCount.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsslCount.Name = "tsslCount";
            this.tsslCount.Size = new System.Drawing.Size(134, 19);
            this.tsslCount.Spring = true;
            this.tsslCount.Text = "0";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(15, 19);
            this.toolStripStatusLabel4.Text = "||";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(134, 19);
            this.toolStripStatusLabel3.Spring = true;
            this.toolStripStatusLabel3.Text = "مجموع القائمة";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(134, 19);
            this.toolStripStatusLabel7.Spring = true;
            this.toolStripStatusLabel7.Text = ":";
            // 
            // tsslSum
            // 
            this.tsslSum.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsslSum.Name = "tsslSum";
            this.tsslSum.Size = new System.Drawing.Size(134, 19);
            this.tsslSum.Spring = true;
            this.tsslSum.Text = "0";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(15, 19);
            this.toolStripStatusLabel9.Text = "||";
            this.toolStripStatusLabel9.Visible = false;
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(89, 19);
            this.toolStripStatusLabel5.Spring = true;
            this.toolStripStatusLabel5.Text = "مجموع العمولات";
            this.toolStripStatusLabel5.Visible = false;
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(101, 19);
            this.toolStripStatusLabel6.Spring = true;
            this.toolStripStatusLabel6.Text = ":";
            this.toolStripStatusLabel6.Visible = false;
            // 
            // tsslCommision
            // 
            this.tsslCommision.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsslCommision.Name = "tsslCommision";
            this.tsslCommision.Size = new System.Drawing.Size(115, 19);
            this.tsslCommision.Spring = true;
            this.tsslCommision.Text = "0";
            this.tsslCommision.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSave.Image = global::Light_sales.Properties.Resources.backup;
            this.btnSave.Location = new System.Drawing.Point(534, 566);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 69);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "حفظ";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrintAndSave
            // 
            this.btnPrintAndSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPrintAndSave.Image = global::Light_sales.Properties.Resources.printer;
            this.btnPrintAndSave.Location = new System.Drawing.Point(655, 566);
            this.btnPrintAndSave.Name = "btnPrintAndSave";
            this.btnPrintAndSave.Size = new System.Drawing.Size(172, 69);
            this.btnPrintAndSave.TabIndex = 6;
            this.btnPrintAndSave.Text = "حفظ وطباعة";
            this.btnPrintAndSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrintAndSave.UseVisualStyleBackColor = true;
            this.btnPrintAndSave.Click += new System.EventHandler(this.btnPrintAndSave_Click);
            // 
            // lblInvioceId
            // 
            this.lblInvioceId.AutoSize = true;
            this.lblInvioceId.Location = new System.Drawing.Point(146, 48);
            this.lblInvioceId.Name = "lblInvioceId";
            this.lblInvioceId.Size = new System.Drawing.Size(20, 23);
            this.lblInvioceId.TabIndex = 230;
            this.lblInvioceId.Text = "0";
            this.lblInvioceId.Visible = false;
            // 
            // fillByInvioceIdToolStrip
            // 
            this.fillByInvioceIdToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.fillByInvioceIdToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.invoiceIdToolStripLabel,
            this.invoiceIdToolStripTextBox,
            this.fillByInvioceIdToolStripButton});
            this.fillByInvioceIdToolStrip.Location = new System.Drawing.Point(19, 217);
            this.fillByInvioceIdToolStrip.Name = "fillByInvioceIdToolStrip";
            this.fillByInvioceIdToolStrip.Size = new System.Drawing.Size(259, 25);
            this.fillByInvioceIdToolStrip.TabIndex = 231;
            this.fillByInvioceIdToolStrip.Text = "fillByInvioceIdToolStrip";
            this.fillByInvioceIdToolStrip.Visible = false;
            // 
            // invoiceIdToolStripLabel
            // 
            this.invoiceIdToolStripLabel.Name = "invoiceIdToolStripLabel";
            this.invoiceIdToolStripLabel.Size = new System.Drawing.Size(58, 22);
            this.invoiceIdToolStripLabel.Text = "invoiceId:";
            // 
            // invoiceIdToolStripTextBox
            // 
            this.invoiceIdToolStripTextBox.Name = "invoiceIdToolStripTextBox";
            this.invoiceIdToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // fillByInvioceIdToolStripButton
            // 
            this.fillByInvioceIdToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fillByInvioceIdToolStripButton.Name = "fillByInvioceIdToolStripButton";
            this.fillByInvioceIdToolStripButton.Size = new System.Drawing.Size(87, 22);
            this.fillByInvioceIdToolStripButton.Text = "FillByInvioceId";
            this.fillByInvioceIdToolStripButton.Click += new System.EventHandler(this.fillByInvioceIdToolStripButton_Click);
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.customerBindingSource, "phone", true));
            this.phoneTextBox.Location = new System.Drawing.Point(592, 108);
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(181, 30);
            this.phoneTextBox.TabIndex = 1;
            // 
            // txtaddress
            // 
            this.txtaddress.Location = new System.Drawing.Point(592, 149);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new System.Drawing.Size(235, 30);
            this.txtaddress.TabIndex = 233;
            this.txtaddress.Text = "  ";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(592, 185);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(235, 30);
            this.textBox1.TabIndex = 235;
            this.textBox1.Text = "  ";
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // frmFather
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 665);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(label1);
            this.Controls.Add(phoneLabel);
            this.Controls.Add(this.phoneTextBox);
            this.Controls.Add(this.fillByInvioceIdToolStrip);
            this.Controls.Add(this.lblInvioceId);
            this.Controls.Add(this.btnPrintAndSave);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(idLabel);
            this.Controls.Add(customer_idLabel);
            this.Controls.Add(this.customer_idComboBox);
            this.Controls.Add(dateLabel);
            this.Controls.Add(this.dateDateTimePicker);
            this.Controls.Add(total_idLabel);
            this.Controls.Add(this.total_idTextBox);
            this.Controls.Add(is_shippedLabel);
            this.Controls.Add(this.is_shippedCheckBox);
            this.Name = "frmFather";
            this.Text = "قائمة بيع جديدة";
            this.Load += new System.EventHandler(this.frmFather_Load);
            this.Controls.SetChildIndex(this.is_shippedCheckBox, 0);
            this.Controls.SetChildIndex(is_shippedLabel, 0);
            this.Controls.SetChildIndex(this.total_idTextBox, 0);
            this.Controls.SetChildIndex(total_idLabel, 0);
            this.Controls.SetChildIndex(this.dateDateTimePicker, 0);
            this.Controls.SetChildIndex(dateLabel, 0);
            this.Controls.SetChildIndex(this.customer_idComboBox, 0);
            this.Controls.SetChildIndex(customer_idLabel, 0);
            this.Controls.SetChildIndex(idLabel, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.statusStrip1, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnPrintAndSave, 0);
            this.Controls.SetChildIndex(this.lblInvioceId, 0);
            this.Controls.SetChildIndex(this.fillByInvioceIdToolStrip, 0);
            this.Controls.SetChildIndex(this.phoneTextBox, 0);
            this.Controls.SetChildIndex(phoneLabel, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.txtaddress, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.database1DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invioceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uniteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inviocedetailsBindingSource)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.fillByInvioceIdToolStrip.ResumeLayout(false);
            this.fillByInvioceIdToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Light_sales.Database1DataSet database1DataSet;
        private System.Windows.Forms.BindingSource invioceBindingSource;
        private Light_sales.Database1DataSetTableAdapters.invioceTableAdapter invioceTableAdapter;
        private Light_sales.Database1DataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.ComboBox customer_idComboBox;
        private System.Windows.Forms.DateTimePicker dateDateTimePicker;
        private System.Windows.Forms.TextBox total_idTextBox;
        private System.Windows.Forms.CheckBox is_shippedCheckBox;
        private System.Windows.Forms.BindingSource customerBindingSource;
        private Light_sales.Database1DataSetTableAdapters.customerTableAdapter customerTableAdapter;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource inviocedetailsBindingSource;
        private Light_sales.Database1DataSetTableAdapters.invioce_detailsTableAdapter invioce_detailsTableAdapter;
        private System.Windows.Forms.BindingSource uniteBindingSource;
        private Light_sales.Database1DataSetTableAdapters.uniteTableAdapter uniteTableAdapter;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel tsslSum;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel tsslCommision;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrintAndSave;
        private System.Windows.Forms.Label lblInvioceId;
        private System.Windows.Forms.ToolStrip fillByInvioceIdToolStrip;
        private System.Windows.Forms.ToolStripLabel invoiceIdToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox invoiceIdToolStripTextBox;
        private System.Windows.Forms.ToolStripButton fillByInvioceIdToolStripButton;
        private System.Windows.Forms.TextBox phoneTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityCol;
        private System.Windows.Forms.DataGridViewComboBoxColumn unitCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn delete;
        private System.Windows.Forms.TextBox txtaddress;
        private System.Windows.Forms.TextBox textBox1;
    }
}
