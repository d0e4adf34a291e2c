namespace BankManager
{
    partial class FormBankManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPagePayment = new System.Windows.Forms.TabPage();
            this.uxPaymentTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewPayment = new System.Windows.Forms.DataGridView();
            this.uxPaymentFooterTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxPayment = new System.Windows.Forms.TextBox();
            this.tabPageReceipt = new System.Windows.Forms.TabPage();
            this.uxReceiptTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewReceipt = new System.Windows.Forms.DataGridView();
            this.uxReceiptFooterTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxReceipt = new System.Windows.Forms.TextBox();
            this.tabPageAll = new System.Windows.Forms.TabPage();
            this.uxViewAllTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewAll = new System.Windows.Forms.DataGridView();
            this.uxViewAllFooterTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxAllReceipt = new System.Windows.Forms.TextBox();
            this.textBoxAllPayment = new System.Windows.Forms.TextBox();
            this.buttonImport = new System.Windows.Forms.Button();
            this.openFileDialogImport = new System.Windows.Forms.OpenFileDialog();
            this.comboBoxCreate = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uxBatchTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.uxRootTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.uxControlsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonCreate = new BankManager.Controls.StyledButton();
            this.buttonDelete = new BankManager.Controls.StyledButton();
            this.buttonClear = new BankManager.Controls.StyledButton();
            this.tabControl.SuspendLayout();
            this.tabPagePayment.SuspendLayout();
            this.uxPaymentTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPayment)).BeginInit();
            this.uxPaymentFooterTableLayoutPanel.SuspendLayout();
            this.tabPageReceipt.SuspendLayout();
            this.uxReceiptTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReceipt)).BeginInit();
            this.uxReceiptFooterTableLayoutPanel.SuspendLayout();
            this.tabPageAll.SuspendLayout();
            this.uxViewAllTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAll)).BeginInit();
            this.uxViewAllFooterTableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.uxBatchTableLayoutPanel.SuspendLayout();
            this.uxRootTableLayoutPanel.SuspendLayout();
            this.uxControlsTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPagePayment);
            this.tabControl.Controls.Add(this.tabPageReceipt);
            this.tabControl.Controls.Add(this.tabPageAll);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(1, 47);
            this.tabControl.Margin = new System.Windows.Forms.Padding(1);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(858, 389);
            this.tabControl.TabIndex = 4;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPagePayment
            // 
            this.tabPagePayment.Controls.Add(this.uxPaymentTableLayoutPanel);
            this.tabPagePayment.Location = new System.Drawing.Point(4, 22);
            this.tabPagePayment.Margin = new System.Windows.Forms.Padding(1);
            this.tabPagePayment.Name = "tabPagePayment";
            this.tabPagePayment.Size = new System.Drawing.Size(850, 363);
            this.tabPagePayment.TabIndex = 0;
            this.tabPagePayment.Text = "Payments";
            this.tabPagePayment.UseVisualStyleBackColor = true;
            // 
            // uxPaymentTableLayoutPanel
            // 
            this.uxPaymentTableLayoutPanel.ColumnCount = 1;
            this.uxPaymentTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uxPaymentTableLayoutPanel.Controls.Add(this.dataGridViewPayment, 0, 0);
            this.uxPaymentTableLayoutPanel.Controls.Add(this.uxPaymentFooterTableLayoutPanel, 0, 1);
            this.uxPaymentTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxPaymentTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.uxPaymentTableLayoutPanel.Name = "uxPaymentTableLayoutPanel";
            this.uxPaymentTableLayoutPanel.RowCount = 2;
            this.uxPaymentTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uxPaymentTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.uxPaymentTableLayoutPanel.Size = new System.Drawing.Size(850, 363);
            this.uxPaymentTableLayoutPanel.TabIndex = 2;
            // 
            // dataGridViewPayment
            // 
            this.dataGridViewPayment.AllowUserToAddRows = false;
            this.dataGridViewPayment.AllowUserToDeleteRows = false;
            this.dataGridViewPayment.AllowUserToResizeColumns = false;
            this.dataGridViewPayment.AllowUserToResizeRows = false;
            this.dataGridViewPayment.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPayment.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(73)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPayment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPayment.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPayment.EnableHeadersVisualStyles = false;
            this.dataGridViewPayment.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewPayment.Name = "dataGridViewPayment";
            this.dataGridViewPayment.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPayment.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewPayment.RowHeadersVisible = false;
            this.dataGridViewPayment.RowHeadersWidth = 62;
            this.dataGridViewPayment.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewPayment.RowTemplate.Height = 28;
            this.dataGridViewPayment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewPayment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPayment.Size = new System.Drawing.Size(844, 331);
            this.dataGridViewPayment.TabIndex = 0;
            // 
            // uxPaymentFooterTableLayoutPanel
            // 
            this.uxPaymentFooterTableLayoutPanel.AutoSize = true;
            this.uxPaymentFooterTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uxPaymentFooterTableLayoutPanel.ColumnCount = 2;
            this.uxPaymentFooterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.uxPaymentFooterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.uxPaymentFooterTableLayoutPanel.Controls.Add(this.textBoxPayment, 1, 0);
            this.uxPaymentFooterTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxPaymentFooterTableLayoutPanel.Location = new System.Drawing.Point(0, 337);
            this.uxPaymentFooterTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.uxPaymentFooterTableLayoutPanel.Name = "uxPaymentFooterTableLayoutPanel";
            this.uxPaymentFooterTableLayoutPanel.RowCount = 1;
            this.uxPaymentFooterTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.uxPaymentFooterTableLayoutPanel.Size = new System.Drawing.Size(850, 26);
            this.uxPaymentFooterTableLayoutPanel.TabIndex = 1;
            // 
            // textBoxPayment
            // 
            this.textBoxPayment.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxPayment.Location = new System.Drawing.Point(20, 3);
            this.textBoxPayment.Margin = new System.Windows.Forms.Padding(0, 3, 1, 3);
            this.textBoxPayment.Name = "textBoxPayment";
            this.textBoxPayment.ReadOnly = true;
            this.textBoxPayment.Size = new System.Drawing.Size(113, 20);
            this.textBoxPayment.TabIndex = 1;
            this.textBoxPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPageReceipt
            // 
            this.tabPageReceipt.Controls.Add(this.uxReceiptTableLayoutPanel);
            this.tabPageReceipt.Location = new System.Drawing.Point(4, 22);
            this.tabPageReceipt.Margin = new System.Windows.Forms.Padding(1);
            this.tabPageReceipt.Name = "tabPageReceipt";
            this.tabPageReceipt.Size = new System.Drawing.Size(850, 363);
            this.tabPageReceipt.TabIndex = 1;
            this.tabPageReceipt.Text = "Receipts";
            this.tabPageReceipt.UseVisualStyleBackColor = true;
            // 
            // uxReceiptTableLayoutPanel
            // 
            this.uxReceiptTableLayoutPanel.ColumnCount = 1;
            this.uxReceiptTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uxReceiptTableLayoutPanel.Controls.Add(this.dataGridViewReceipt, 0, 0);
            this.uxReceiptTableLayoutPanel.Controls.Add(this.uxReceiptFooterTableLayoutPanel, 0, 1);
            this.uxReceiptTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxReceiptTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.uxReceiptTableLayoutPanel.Name = "uxReceiptTableLayoutPanel";
            this.uxReceiptTableLayoutPanel.RowCount = 2;
            this.uxReceiptTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uxReceiptTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.uxReceiptTableLayoutPanel.Size = new System.Drawing.Size(850, 363);
            this.uxReceiptTableLayoutPanel.TabIndex = 3;
            // 
            // dataGridViewReceipt
            // 
            this.dataGridViewReceipt.AllowUserToAddRows = false;
            this.dataGridViewReceipt.AllowUserToDeleteRows = false;
            this.dataGridViewReceipt.AllowUserToResizeColumns = false;
            this.dataGridViewReceipt.AllowUserToResizeRows = false;
            this.dataGridViewReceipt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewReceipt.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(73)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewReceipt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewReceipt.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewReceipt.EnableHeadersVisualStyles = false;
            this.dataGridViewReceipt.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewReceipt.Name = "dataGridViewReceipt";
            this.dataGridViewReceipt.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewReceipt.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewReceipt.RowHeadersVisible = false;
            this.dataGridViewReceipt.RowHeadersWidth = 62;
            this.dataGridViewReceipt.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewReceipt.RowTemplate.Height = 28;
            this.dataGridViewReceipt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewReceipt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewReceipt.Size = new System.Drawing.Size(844, 331);
            this.dataGridViewReceipt.TabIndex = 0;
            // 
            // uxReceiptFooterTableLayoutPanel
            // 
            this.uxReceiptFooterTableLayoutPanel.AutoSize = true;
            this.uxReceiptFooterTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uxReceiptFooterTableLayoutPanel.ColumnCount = 2;
            this.uxReceiptFooterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.uxReceiptFooterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.uxReceiptFooterTableLayoutPanel.Controls.Add(this.textBoxReceipt, 1, 0);
            this.uxReceiptFooterTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxReceiptFooterTableLayoutPanel.Location = new System.Drawing.Point(0, 337);
            this.uxReceiptFooterTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.uxReceiptFooterTableLayoutPanel.Name = "uxReceiptFooterTableLayoutPanel";
            this.uxReceiptFooterTableLayoutPanel.RowCount = 1;
            this.uxReceiptFooterTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.uxReceiptFooterTableLayoutPanel.Size = new System.Drawing.Size(850, 26);
            this.uxReceiptFooterTableLayoutPanel.TabIndex = 1;
            // 
            // textBoxReceipt
            // 
            this.textBoxReceipt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxReceipt.Location = new System.Drawing.Point(20, 3);
            this.textBoxReceipt.Margin = new System.Windows.Forms.Padding(0, 3, 1, 3);
            this.textBoxReceipt.Name = "textBoxReceipt";
            this.textBoxReceipt.ReadOnly = true;
            this.textBoxReceipt.Size = new System.Drawing.Size(113, 20);
            this.textBoxReceipt.TabIndex = 1;
            this.textBoxReceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPageAll
            // 
            this.tabPageAll.Controls.Add(this.uxViewAllTableLayoutPanel);
            this.tabPageAll.Location = new System.Drawing.Point(4, 22);
            this.tabPageAll.Margin = new System.Windows.Forms.Padding(1);
            this.tabPageAll.Name = "tabPageAll";
            this.tabPageAll.Size = new System.Drawing.Size(850, 363);
            this.tabPageAll.TabIndex = 2;
            this.tabPageAll.Text = "All";
            this.tabPageAll.UseVisualStyleBackColor = true;
            // 
            // uxViewAllTableLayoutPanel
            // 
            this.uxViewAllTableLayoutPanel.ColumnCount = 1;
            this.uxViewAllTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uxViewAllTableLayoutPanel.Controls.Add(this.dataGridViewAll, 0, 0);
            this.uxViewAllTableLayoutPanel.Controls.Add(this.uxViewAllFooterTableLayoutPanel, 0, 1);
            this.uxViewAllTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxViewAllTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.uxViewAllTableLayoutPanel.Name = "uxViewAllTableLayoutPanel";
            this.uxViewAllTableLayoutPanel.RowCount = 2;
            this.uxViewAllTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uxViewAllTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.uxViewAllTableLayoutPanel.Size = new System.Drawing.Size(850, 363);
            this.uxViewAllTableLayoutPanel.TabIndex = 4;
            // 
            // dataGridViewAll
            // 
            this.dataGridViewAll.AllowUserToAddRows = false;
            this.dataGridViewAll.AllowUserToDeleteRows = false;
            this.dataGridViewAll.AllowUserToResizeColumns = false;
            this.dataGridViewAll.AllowUserToResizeRows = false;
            this.dataGridViewAll.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAll.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(73)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAll.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewAll.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAll.EnableHeadersVisualStyles = false;
            this.dataGridViewAll.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewAll.Name = "dataGridViewAll";
            this.dataGridViewAll.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAll.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewAll.RowHeadersVisible = false;
            this.dataGridViewAll.RowHeadersWidth = 62;
            this.dataGridViewAll.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewAll.RowTemplate.Height = 28;
            this.dataGridViewAll.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAll.Size = new System.Drawing.Size(844, 331);
            this.dataGridViewAll.TabIndex = 0;
            // 
            // uxViewAllFooterTableLayoutPanel
            // 
            this.uxViewAllFooterTableLayoutPanel.AutoSize = true;
            this.uxViewAllFooterTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uxViewAllFooterTableLayoutPanel.ColumnCount = 3;
            this.uxViewAllFooterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.uxViewAllFooterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.uxViewAllFooterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.uxViewAllFooterTableLayoutPanel.Controls.Add(this.textBoxAllReceipt, 1, 0);
            this.uxViewAllFooterTableLayoutPanel.Controls.Add(this.textBoxAllPayment, 2, 0);
            this.uxViewAllFooterTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxViewAllFooterTableLayoutPanel.Location = new System.Drawing.Point(0, 337);
            this.uxViewAllFooterTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.uxViewAllFooterTableLayoutPanel.Name = "uxViewAllFooterTableLayoutPanel";
            this.uxViewAllFooterTableLayoutPanel.RowCount = 1;
            this.uxViewAllFooterTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.uxViewAllFooterTableLayoutPanel.Size = new System.Drawing.Size(850, 26);
            this.uxViewAllFooterTableLayoutPanel.TabIndex = 1;
            // 
            // textBoxAllReceipt
            // 
            this.textBoxAllReceipt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxAllReceipt.Location = new System.Drawing.Point(20, 3);
            this.textBoxAllReceipt.Margin = new System.Windows.Forms.Padding(0, 3, 1, 3);
            this.textBoxAllReceipt.Name = "textBoxAllReceipt";
            this.textBoxAllReceipt.ReadOnly = true;
            this.textBoxAllReceipt.Size = new System.Drawing.Size(113, 20);
            this.textBoxAllReceipt.TabIndex = 1;
            this.textBoxAllReceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxAllPayment
            // 
            this.textBoxAllPayment.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxAllPayment.Location = new System.Drawing.Point(134, 3);
            this.textBoxAllPayment.Margin = new System.Windows.Forms.Padding(0, 3, 1, 3);
            this.textBoxAllPayment.Name = "textBoxAllPayment";
            this.textBoxAllPayment.ReadOnly = true;
            this.textBoxAllPayment.Size = new System.Drawing.Size(113, 20);
            this.textBoxAllPayment.TabIndex = 1;
            this.textBoxAllPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonImport
            // 
            this.buttonImport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonImport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(80)))));
            this.buttonImport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(80)))));
            this.buttonImport.FlatAppearance.BorderSize = 2;
            this.buttonImport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(0)))));
            this.buttonImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImport.ForeColor = System.Drawing.Color.White;
            this.buttonImport.Location = new System.Drawing.Point(1, 8);
            this.buttonImport.Margin = new System.Windows.Forms.Padding(1);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(107, 25);
            this.buttonImport.TabIndex = 0;
            this.buttonImport.Text = "Import File...";
            this.buttonImport.UseVisualStyleBackColor = false;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // openFileDialogImport
            // 
            this.openFileDialogImport.Filter = "CSV Files (*.csv)|*.csv";
            this.openFileDialogImport.Title = "Select CSV file";
            // 
            // comboBoxCreate
            // 
            this.comboBoxCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxCreate.BackColor = System.Drawing.Color.White;
            this.comboBoxCreate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxCreate.FormattingEnabled = true;
            this.comboBoxCreate.Items.AddRange(new object[] {
            "All Batches",
            "Payment Batch",
            "Receipt Batch"});
            this.comboBoxCreate.Location = new System.Drawing.Point(1, 3);
            this.comboBoxCreate.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxCreate.Name = "comboBoxCreate";
            this.comboBoxCreate.Size = new System.Drawing.Size(120, 21);
            this.comboBoxCreate.TabIndex = 0;
            this.comboBoxCreate.TabStop = false;
            this.comboBoxCreate.SelectedIndexChanged += new System.EventHandler(this.comboBoxCreate_SelectedIndexChanged);
            this.comboBoxCreate.DropDownClosed += new System.EventHandler(this.comboBoxCreate_DropDownClosed);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.uxBatchTableLayoutPanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(332, 3);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(239, 35);
            this.panel1.TabIndex = 3;
            // 
            // uxBatchTableLayoutPanel
            // 
            this.uxBatchTableLayoutPanel.AutoSize = true;
            this.uxBatchTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uxBatchTableLayoutPanel.ColumnCount = 2;
            this.uxBatchTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.uxBatchTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.uxBatchTableLayoutPanel.Controls.Add(this.buttonCreate, 1, 0);
            this.uxBatchTableLayoutPanel.Controls.Add(this.comboBoxCreate, 0, 0);
            this.uxBatchTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxBatchTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.uxBatchTableLayoutPanel.Name = "uxBatchTableLayoutPanel";
            this.uxBatchTableLayoutPanel.RowCount = 1;
            this.uxBatchTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.uxBatchTableLayoutPanel.Size = new System.Drawing.Size(231, 27);
            this.uxBatchTableLayoutPanel.TabIndex = 3;
            // 
            // uxRootTableLayoutPanel
            // 
            this.uxRootTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxRootTableLayoutPanel.ColumnCount = 1;
            this.uxRootTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uxRootTableLayoutPanel.Controls.Add(this.tabControl, 0, 2);
            this.uxRootTableLayoutPanel.Controls.Add(this.uxControlsTableLayoutPanel, 0, 0);
            this.uxRootTableLayoutPanel.Location = new System.Drawing.Point(12, 12);
            this.uxRootTableLayoutPanel.Name = "uxRootTableLayoutPanel";
            this.uxRootTableLayoutPanel.RowCount = 3;
            this.uxRootTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.uxRootTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.uxRootTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uxRootTableLayoutPanel.Size = new System.Drawing.Size(860, 437);
            this.uxRootTableLayoutPanel.TabIndex = 5;
            // 
            // uxControlsTableLayoutPanel
            // 
            this.uxControlsTableLayoutPanel.AutoSize = true;
            this.uxControlsTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uxControlsTableLayoutPanel.ColumnCount = 5;
            this.uxControlsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.uxControlsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.uxControlsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.uxControlsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.uxControlsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uxControlsTableLayoutPanel.Controls.Add(this.buttonImport, 0, 0);
            this.uxControlsTableLayoutPanel.Controls.Add(this.panel1, 3, 0);
            this.uxControlsTableLayoutPanel.Controls.Add(this.buttonDelete, 2, 0);
            this.uxControlsTableLayoutPanel.Controls.Add(this.buttonClear, 1, 0);
            this.uxControlsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxControlsTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.uxControlsTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.uxControlsTableLayoutPanel.Name = "uxControlsTableLayoutPanel";
            this.uxControlsTableLayoutPanel.RowCount = 1;
            this.uxControlsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.uxControlsTableLayoutPanel.Size = new System.Drawing.Size(860, 41);
            this.uxControlsTableLayoutPanel.TabIndex = 5;
            // 
            // buttonCreate
            // 
            this.buttonCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonCreate.BackColor = System.Drawing.Color.White;
            this.buttonCreate.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.buttonCreate.FlatAppearance.BorderSize = 2;
            this.buttonCreate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCreate.Location = new System.Drawing.Point(123, 1);
            this.buttonCreate.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCreate.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(80)))));
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(107, 25);
            this.buttonCreate.TabIndex = 1;
            this.buttonCreate.Text = "Create";
            this.buttonCreate.UseVisualStyleBackColor = false;
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonDelete.BackColor = System.Drawing.Color.White;
            this.buttonDelete.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.buttonDelete.FlatAppearance.BorderSize = 2;
            this.buttonDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.Location = new System.Drawing.Point(220, 8);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDelete.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(80)))));
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(107, 25);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "Delete Row";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonClear.BackColor = System.Drawing.Color.White;
            this.buttonClear.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.buttonClear.FlatAppearance.BorderSize = 2;
            this.buttonClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClear.Location = new System.Drawing.Point(110, 8);
            this.buttonClear.Margin = new System.Windows.Forms.Padding(1);
            this.buttonClear.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(80)))));
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(107, 25);
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = false;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // FormBankManager
            // 
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.uxRootTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 300);
            this.Name = "FormBankManager";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Manager";
            this.tabControl.ResumeLayout(false);
            this.tabPagePayment.ResumeLayout(false);
            this.uxPaymentTableLayoutPanel.ResumeLayout(false);
            this.uxPaymentTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPayment)).EndInit();
            this.uxPaymentFooterTableLayoutPanel.ResumeLayout(false);
            this.uxPaymentFooterTableLayoutPanel.PerformLayout();
            this.tabPageReceipt.ResumeLayout(false);
            this.uxReceiptTableLayoutPanel.ResumeLayout(false);
            this.uxReceiptTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReceipt)).EndInit();
            this.uxReceiptFooterTableLayoutPanel.ResumeLayout(false);
            this.uxReceiptFooterTableLayoutPanel.PerformLayout();
            this.tabPageAll.ResumeLayout(false);
            this.uxViewAllTableLayoutPanel.ResumeLayout(false);
            this.uxViewAllTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAll)).EndInit();
            this.uxViewAllFooterTableLayoutPanel.ResumeLayout(false);
            this.uxViewAllFooterTableLayoutPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.uxBatchTableLayoutPanel.ResumeLayout(false);
            this.uxRootTableLayoutPanel.ResumeLayout(false);
            this.uxRootTableLayoutPanel.PerformLayout();
            this.uxControlsTableLayoutPanel.ResumeLayout(false);
            this.uxControlsTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPagePayment;
        private System.Windows.Forms.TabPage tabPageReceipt;
        private System.Windows.Forms.TabPage tabPageAll;
        private System.Windows.Forms.Button buttonImport;
        private Controls.StyledButton buttonCreate;
        private System.Windows.Forms.OpenFileDialog openFileDialogImport;
        private System.Windows.Forms.DataGridView dataGridViewPayment;
        private Controls.StyledButton buttonClear;
        private System.Windows.Forms.ComboBox comboBoxCreate;
        private System.Windows.Forms.Panel panel1;
        private Controls.StyledButton buttonDelete;
        private System.Windows.Forms.TextBox textBoxPayment;
        private System.Windows.Forms.TextBox textBoxAllPayment;
        private System.Windows.Forms.TableLayoutPanel uxBatchTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel uxRootTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel uxControlsTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel uxPaymentTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel uxPaymentFooterTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel uxReceiptTableLayoutPanel;
        private System.Windows.Forms.DataGridView dataGridViewReceipt;
        private System.Windows.Forms.TableLayoutPanel uxReceiptFooterTableLayoutPanel;
        private System.Windows.Forms.TextBox textBoxReceipt;
        private System.Windows.Forms.TableLayoutPanel uxViewAllTableLayoutPanel;
        private System.Windows.Forms.DataGridView dataGridViewAll;
        private System.Windows.Forms.TableLayoutPanel uxViewAllFooterTableLayoutPanel;
        private System.Windows.Forms.TextBox textBoxAllReceipt;
    }
}
